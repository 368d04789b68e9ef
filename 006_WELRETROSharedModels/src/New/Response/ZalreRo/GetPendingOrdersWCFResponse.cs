/*
 * WCF response carrying PendingOrderResponse work orders after the shared response code and error
 * description.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.New.Response.ZalreRo.Components;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Response.ZalreRo
{
    public class GetPendingOrdersWCFResponse : WCFBaseResponse
    {
        public List<PendingOrderResponse> ResponseObjectList { get; set; }
    }
}
