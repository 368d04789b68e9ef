/*
 * BaseRequest fields plus a TrackAppDeviceInfoCriteria payload, which a new instance leaves null.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class TrackAppDeviceInfoRequest : BaseRequest
    {
        public TrackAppDeviceInfoCriteria WebServicesCriteria { get; set; }
    }
}
