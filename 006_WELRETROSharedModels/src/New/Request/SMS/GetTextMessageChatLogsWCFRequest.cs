/*
 * Extends WCFBaseRequest to page text chat logs for one phone number at a location, filtered by
 * date range and record type; every field is a string.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.New.Request.SMS
{
    public class GetTextMessageChatLogsWCFRequest : WCFBaseRequest
    {
        public string SMSCorpCode { get; set; }
        public string SMSLocCode { get; set; }
        public string CallerInd { get; set; }
        public string PhoneNo { get; set; }
        public string DateFrom { get; set; }
        public string DateTo { get; set; }
        public string LastMessageTimeStamp { get; set; }
        public string PageSize { get; set; }
        public string RecordTypeInd { get; set; }
    }
}
