/*
 * One electronic quote: its number raw and formatted, the form instance id, who sent it and when,
 * and the submission time and entity id, all as strings.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.New.Response.ZalreRo.Components
{
    public class ElectronicQuoteResponse
    {
        public string QuoteNo { get; set; }
        public string FormatQuoteNo { get; set; }
        public string FormInstanceId { get; set; }
        public string SentOn { get; set; }
        public string SentbyLocationStaffId { get; set; }
        public string SubmittedOn { get; set; }
        public string SubmittedEntityId { get; set; }
    }
}
