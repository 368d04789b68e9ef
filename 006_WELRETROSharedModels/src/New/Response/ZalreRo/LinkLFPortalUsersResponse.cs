/*
 * WCF response listing portal users as LFPortalUserResponse items.
 */
using WELRETRO.Shared.Models.Common;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Response.ZalreRo
{
    public class LinkLFPortalUsersResponse : WCFBaseResponse
    {
        public List<Components.LFPortalUserResponse> ResponseObjectList { get; set; }
    }
}
