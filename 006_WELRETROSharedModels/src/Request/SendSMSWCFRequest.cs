/*
 * WCFBaseRequest fields plus SMS corp and location codes, the sender's staff id, message text and
 * a list of recipient details; every single value, the test-mode flag included, is a string.
 */
using WELRETRO.Shared.Models.Common;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.Request
{
    public class SendSMSWCFRequest : WCFBaseRequest
    {
        public string SMSCorpCode { get; set; }
        public string SMSLocCode { get; set; }
        public string LoginLocationStaffId { get; set; }
        public string SMSCriteria { get; set; }
        public string RecipientMessage { get; set; }
        public string RecipientRecordInd { get; set; }
        public List<string> RecipientDetails { get; set; }
        public string GroupMessage { get; set; }
        public string SimulateTestMode { get; set; }
    }
}
