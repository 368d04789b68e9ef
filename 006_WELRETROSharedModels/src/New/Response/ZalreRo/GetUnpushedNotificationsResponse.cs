/*
 * Returns unpushed notifications as a list of GetUnpushedNotificationsOutput items inside
 * WCFBaseResponse.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.New.Response.ZalreRo.Components;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Response.ZalreRo
{
    public class GetUnpushedNotificationsResponse : WCFBaseResponse
    {
        public List<GetUnpushedNotificationsOutput> ResponseObjectList { get; set; }
    }
}
