/*
 * WCF response whose list carries remaining-message counts after the shared response code and
 * description.
 */
using WELRETRO.Shared.Models.Common;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Response.SMS
{
    public class SMSRemainingMessagesForLocationWCFResponse : WCFBaseResponse
    {
        public List<SMSRemainingMessagesForLocationResponse> ResponseObjectList { get; set; }
    }
}
