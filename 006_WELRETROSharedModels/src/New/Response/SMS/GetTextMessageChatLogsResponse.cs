/*
 * WCF response listing text-message chat log entries as SMSChatMessage items.
 */
using WELRETRO.Shared.Models.Common;
using System.Collections.Generic;


namespace WELRETRO.Shared.Models.New.Response.SMS
{
    public class GetTextMessageChatLogsResponse : WCFBaseResponse
    {
        public List<SMSChatMessage> ResponseObjectList { get; set; }
    }
}
