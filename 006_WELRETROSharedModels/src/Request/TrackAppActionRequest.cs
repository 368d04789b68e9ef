/*
 * BaseRequest fields plus a TrackAppActionCriteria payload, null until a caller assigns it.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class TrackAppActionRequest : BaseRequest
    {
        public TrackAppActionCriteria WebServicesCriteria { get; set; }

    }
}
