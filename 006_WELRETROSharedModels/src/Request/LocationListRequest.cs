/*
 * BaseRequest fields plus a LocationsCriteria payload, the same type LocationsRequest uses.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class LocationListRequest : BaseRequest
    {
        public LocationsCriteria WebServicesCriteria { get; set; }
    }
}
