/*
 * BaseRequest fields plus a PendingAppsCritieria payload, null until a caller assigns it.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class PendingAppsRequest : BaseRequest
    {
        public PendingAppsCritieria WebServicesCriteria { get; set; }
    }
}
