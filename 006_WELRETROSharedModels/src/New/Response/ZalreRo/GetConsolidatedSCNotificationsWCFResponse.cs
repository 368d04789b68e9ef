/*
 * WCF response listing SCNotificationResponse items, which declare no members, after the shared
 * code and description.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.New.Response.ZalreRo.Components;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Response.ZalreRo
{
    public class GetConsolidatedSCNotificationsWCFResponse : WCFBaseResponse
    {
        public List<SCNotificationResponse> ResponseObjectList { get; set; }
    }
}
