/*
 * MarkToReceiveMessagesStatus records a recipient phone number, an indicator and a status as
 * strings; the WCFBaseResponse subclass returns a list of them in ResponseObjectList.
 */
using WELRETRO.Shared.Models.Common;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.Response
{

    public class MarkToReceiveMessagesStatus
    {
        public string RecipientPhoneNo { get; set; }
        public string Indicator { get; set; }
        public string Status { get; set; }
    }

    public class MarkToReceiveMessagesStatusWCFResponse : WCFBaseResponse
    {
        public List<MarkToReceiveMessagesStatus> ResponseObjectList { get; set; }
    }
}
