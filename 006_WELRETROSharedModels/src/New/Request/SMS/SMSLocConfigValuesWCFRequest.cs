/*
 * Adds SMS corp and location codes, as strings, to WCFBaseRequest.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.New.Request.SMS
{
    public class SMSLocConfigValuesWCFRequest : WCFBaseRequest
    {
        public string SMSCorpCode { get; set; }
        public string SMSLocCode { get; set; }
    }
}
