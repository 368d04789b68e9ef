/*
 * Pending work order with snake_case property names. It holds schedule dates, times and days,
 * requested days, hours and workers, and the customer and job-site address. It also holds a
 * report-to contact, an hours approver, comments, the submitter's time zone, and two position
 * lists.
 */
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Response.ZalreRo.Components
{
    public class PendingOrderResponse
    {
        public string pending_order_id { get; set; }
        public string corp_code { get; set; }
        public string loc_code { get; set; }
        /// <summary>
        /// Dates, times and counts are kept as strings, so nothing here parses or checks them; for
        /// example, workers_requested is text that consumers must convert.
        /// </summary>
        public string work_start_date { get; set; }
        public string work_end_date { get; set; }
        public string work_start_time { get; set; }
        public string work_end_time { get; set; }
        public string work_days { get; set; }
        public string days_requested { get; set; }
        public string hours_requested { get; set; }
        public string workers_requested { get; set; }
        public string customer_no { get; set; }
        public string customer_job_id { get; set; }
        public string job_name { get; set; }
        public string job_address_1 { get; set; }
        public string job_address_2 { get; set; }
        public string job_city { get; set; }
        public string job_state { get; set; }
        public string job_postal_code { get; set; }
        /// <summary>
        /// Two contact blocks, report_to_* and hours_approved_by_*, each with an id, first and last
        /// name, phone and email.
        /// </summary>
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
        public string submitted_time_zone { get; set; }

        /// <summary>
        /// Two separate string lists, both null until assigned.
        /// </summary>
        public List<string> positions_list { get; set; }
        public List<string> positions_list_workers_requested { get; set; }
    }
}
