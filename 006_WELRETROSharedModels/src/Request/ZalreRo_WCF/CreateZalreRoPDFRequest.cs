/*
 * Extends LoginCredentials with caller, corp and location codes, a unique id, and date-range and
 * year filters, all kept as strings so their format is settled by sender and receiver.
 */
using WELRETRO.Shared.Models.Common.Components;


namespace WELRETRO.Shared.Models.Request.ZalreRo_WCF
{
    /// <summary>
    ///  CreateZalreRoPDFRequest
    /// </summary>
    public class CreateZalreRoPDFRequest : LoginCredentials
    {
        public string CallerInd { get; set; }
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
        public string DateFrom { get; set; }
        public string DateTo { get; set; }
        public string UniqueId { get; set; }
        public string Year { get; set; }
    }
}
