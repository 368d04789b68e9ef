/*
 * Holds one quote line for a customer as strings: quote ids and dates, state, contact, preparer,
 * location, position, and pay rate, bill rate, margin amount and margin percentage.
 */
using WELRETRO.Shared.Models.Request;
using WELRETRO.Shared.Models.Response;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class CustomerQuotes
    {
        public string QuoteNo { get; set; }
        public string QuoteVisualNo { get; set; }
        public string QuoteStartDate { get; set; }
        public string QuoteEndDate { get; set; }
        public string StateCode { get; set; }
        public string CustomerContactId { get; set; }
        public string CustomerContactName { get; set; }
        public string PreparedById { get; set; }
        public string PreparedByName { get; set; }
        public string LocCode { get; set; }
        public string LocationName { get; set; }
        public string WorkersCompCode { get; set; }
        public string Position { get; set; }
        public string job_description { get; set; }
        /// <summary>
        /// Money and percentage values arrive as text, and nothing here parses them or checks that
        /// the rates and margins agree.
        /// </summary>
        public string PayRateAmt { get; set; }
        public string AlternativeBillRateAmt { get; set; }
        public string GrossProfitMarginAmt { get; set; }
        public string GrossProfitMarginPct { get; set; }
    }
}
