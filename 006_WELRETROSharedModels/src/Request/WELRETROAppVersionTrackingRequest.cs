/*
 * BaseRequest fields plus a WELRETROAppVersionTrackingCriteria payload, which a new instance
 * leaves null.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class WELRETROAppVersionTrackingRequest : BaseRequest
    {
        public WELRETROAppVersionTrackingCriteria WebServicesCriteria { get; set; }
    }
}
