/*
 * Has the same shape as LocationListRequest: BaseRequest fields plus a LocationsCriteria payload.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class LocationsRequest : BaseRequest
    {
        public LocationsCriteria WebServicesCriteria { get; set; }
    }
}
