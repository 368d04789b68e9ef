/*
 * SendSMSWCFResponse, a WCFBaseResponse subclass, returns a list of SendSMSResponse entries, each
 * holding a message id, sanitized text and an indicator.
 */
using System.Collections.Generic;
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.Response
{
    public class SendSMSWCFResponse : WCFBaseResponse
    {
        public List<SendSMSResponse> ResponseObjectList { get; set; }
    }

    public class SendSMSResponse
    {
        public string SMSMessageId { get; set; }
        public string SanitizedText { get; set; }
        public string Indicator { get; set; }
    }
}
