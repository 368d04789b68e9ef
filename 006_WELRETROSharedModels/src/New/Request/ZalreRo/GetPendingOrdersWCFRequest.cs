/*
 * Extends WCFBaseRequest with a list of pending order ids to fetch.
 */
using System.Collections.Generic;
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.New.Request.ZalreRo
{
    public class GetPendingOrdersWCFRequest : WCFBaseRequest
    {
        public List<string> PendingOrderIDList { get; set; }
    }
}
