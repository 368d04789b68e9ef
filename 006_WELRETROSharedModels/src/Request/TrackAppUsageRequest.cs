/*
 * BaseRequest fields plus a TrackAppUsageCriteria payload, null until a caller assigns it.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class TrackAppUsageRequest : BaseRequest
    {
        public TrackAppUsageCriteria WebServicesCriteria { get; set; }
    }
}
