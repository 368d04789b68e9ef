/*
 * Filter or record values for a customer interaction, named in snake_case. Every field, including
 * the ids, the timestamp and the show_in_calendar and review_later flags, is a string, so any
 * parsing to numbers, dates or booleans is left to whoever reads it. parent_cm_interaction_id lets
 * one interaction refer to another by id.
 */
namespace WELRETRO.Shared.Models.New.Request.Customer.Components
{
    public class CmInteractionCriteria
    {
        public string cm_interaction_id { get; set; }
        public string corp_code { get; set; }
        public string loc_code { get; set; }
        public string interaction_type_id { get; set; }
        public string interaction_result_id { get; set; }
        public string location_staff_id { get; set; }
        public string record_type_ind { get; set; }
        public string customer_no { get; set; }
        public string customer_contact_id { get; set; }
        public string sales_group_id { get; set; }
        public string employee_id { get; set; }
        public string email { get; set; }
        public string transaction_id { get; set; }
        public string interaction_timestamp { get; set; }
        public string interaction_details { get; set; }
        public string show_in_calendar { get; set; }
        public string calendar_event_id { get; set; }
        public string subject { get; set; }
        public string parent_cm_interaction_id { get; set; }
        public string review_later { get; set; }
    }
}
