/*
 * Has the fields of GetMarkToReceiveMessagesStatusWCFRequest plus an Indicator string, all on top
 * of WCFBaseRequest.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.Request
{
    public class SetMarkToReceiveMessagesStatusWCFRequest : WCFBaseRequest
    {
        public string SMSCorpCode { get; set; }
        public string SMSLocCode { get; set; }
        public string LoginLocationStaffId { get; set; }
        public string RecipientPhoneNo { get; set; }
        public string Indicator { get; set; }
    }
}
