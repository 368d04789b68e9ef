/*
 * Describes one staffing order as strings: location, work dates, times and days, requested days,
 * hours and workers, customer and job, job address, report-to and hours-approver contacts,
 * comments, submitting time zone and requested positions. It also carries a raw email message and
 * preformatted address, date-time and duration text, so callers need not rebuild these from the
 * raw fields.
 */
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Request.Customer.Components
{
    public class PlaceOrderCriteria
    {
        public string corp_code { get; set; }
        public string loc_code { get; set; }
        public string work_start_date { get; set; }
        public string work_end_date { get; set; }
        public string work_start_time { get; set; }
        public string work_end_time { get; set; }
        public string work_days { get; set; }
        public string days_requested { get; set; }
        public string hours_requested { get; set; }
        public string workers_requested { get; set; }
        public string CustomerNo { get; set; }
        public string customer_job_id { get; set; }
        public string CustomerContactId { get; set; }
        public string job_name { get; set; }
        public string job_address_1 { get; set; }
        public string job_address_2 { get; set; }
        public string job_city { get; set; }
        public string job_state { get; set; }
        public string job_postal_code { get; set; }
        public string report_to_id { get; set; }
        public string report_to_first_name { get; set; }
        public string report_to_last_name { get; set; }
        public string report_to_phone { get; set; }
        public string report_to_email { get; set; }
        public string hours_approved_by_id { get; set; }
        public string hours_approved_by_first_name { get; set; }
        public string hours_approved_by_last_name { get; set; }
        public string hours_approved_by_phone { get; set; }
        public string hours_approved_by_email { get; set; }
        public string work_order_comments { get; set; }
        /// <summary>
        /// Typed object, not string, so it may hold a number, text or null and readers must convert
        /// it.
        /// </summary>
        public object customer_contact_approver_id { get; set; }
        public string submitted_time_zone { get; set; }
        /// <summary>
        /// Each entry repeats corp and loc codes and names one job position with its own worker
        /// count, apart from the order-level workers_requested.
        /// </summary>
        public List<PendingOrderPosition> PendingOrderPositionList { get; set; }
        public string RawEmailMessage { get; set; }
        /// <summary>
        /// Ready-to-display text, kept beside the raw fields rather than derived from them here.
        /// </summary>
        public string formatted_job_address { get; set; }
        public string formatted_job_date_time { get; set; }
        public string formatted_job_duration { get; set; }
    }

    /// <summary>
    /// One requested position line; all four fields are strings.
    /// </summary>
    public class PendingOrderPosition
    {
        public string corp_code { get; set; }
        public string loc_code { get; set; }
        public string job_position_id { get; set; }
        public string workers_requested { get; set; }
    }
}
