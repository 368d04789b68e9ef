/*
 * WCF response carrying SMS group messages after the shared ResponseCode and ErrorDescription.
 */
using WELRETRO.Shared.Models.Common;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Response.SMS
{
    public class GetSMSGroupMessagesResponse : WCFBaseResponse
    {
        public List<SMSGroupMessage> ResponseObjectList { get; set; }
    }
}
