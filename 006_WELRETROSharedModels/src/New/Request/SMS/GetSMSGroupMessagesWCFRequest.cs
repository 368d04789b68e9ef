/*
 * Extends WCFBaseRequest to page group text messages for a location and date range;
 * LastMessageTimeStamp and PageSize are strings.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.New.Request.SMS
{
    public class GetSMSGroupMessagesWCFRequest : WCFBaseRequest
    {
        public string SMSCorpCode { get; set; }
        public string SMSLocCode { get; set; }
        public string RecordTypeInd { get; set; }
        public string DateFrom { get; set; }
        public string DateTo { get; set; }
        public string LastMessageTimeStamp { get; set; }
        public string PageSize { get; set; }
    }
}
