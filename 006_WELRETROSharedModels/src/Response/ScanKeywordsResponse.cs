using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.Response
{
    /// <summary>
    /// Keyword findings per customer and contact field, each returned as text.
    /// </summary>
    public class ScanKeywordsResponse : BaseResponse
    {
        public string CustomerWebsiteKeywords { get; set; }
        public string CustomerPhoneKeywords { get; set; }
        public string ContactPhoneKeywords { get; set; }
        public string ContactCellKeywords { get; set; }
        public string ContactFaxKeywords { get; set; }
        public string ContactExtKeywords { get; set; }
        public string CustomerAddressLine2Keywords { get; set; }
    }
}
