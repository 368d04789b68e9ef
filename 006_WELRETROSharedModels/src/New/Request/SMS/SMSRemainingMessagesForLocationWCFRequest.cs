/*
 * Extends WCFBaseRequest with the location whose remaining text messages are asked for.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.New.Request.SMS
{
    public class SMSRemainingMessagesForLocationWCFRequest : WCFBaseRequest
    {
        public string SMSCorpCode { get; set; }
        public string SMSLocCode { get; set; }
    }
}
