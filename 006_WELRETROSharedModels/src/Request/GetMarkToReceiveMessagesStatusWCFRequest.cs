/*
 * WCFBaseRequest fields plus the SMS corp and location codes, the login staff id and a recipient
 * phone number, all held as strings.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.Request
{
    public class GetMarkToReceiveMessagesStatusWCFRequest : WCFBaseRequest
    {

        public string SMSCorpCode { get; set; }
        public string SMSLocCode { get; set; }
        public string LoginLocationStaffId { get; set; }
        public string RecipientPhoneNo { get; set; }

    }
}
