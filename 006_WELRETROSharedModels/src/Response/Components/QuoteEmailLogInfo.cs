/*
 * Holds one quote email log row: quote and customer identifiers, location, request and send times,
 * status, any send error, and the contact emailed.
 */
using WELRETRO.Shared.Models.Common.Components;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class QuoteEmailLogInfo
    {
        public string QuoteNo { get; set; }

        public string QuoteVisualId { get; set; }

        public string LocationName { get; set; }

        public string RequestedOn { get; set; }

        public string ExpiredQuote { get; set; }

        public string StatusInd { get; set; }
        
        public string StausDesc { get; set; }

        public string SentOn { get; set; }

        /// <summary>
        /// SentError is a plain string, so the absence of an error shows as null or empty text
        /// rather than as a flag.
        /// </summary>
        public string SentError { get; set; }

        public string CustomerNoVisualId { get; set; }

        public string CustomerName { get; set; }

        public string ContactEmail { get; set; }

        public string ContactName { get; set; }


 }
}
