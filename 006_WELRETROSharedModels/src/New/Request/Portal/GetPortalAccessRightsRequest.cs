/*
 * Asks for one named access right of an entity, with a tracking record attached.
 */
using WELRETRO.Shared.Models.New.Request.ZalreRo.Components;

namespace WELRETRO.Shared.Models.New.Request.Portal
{
    public class GetPortalAccessRightsRequest
    {
        public string EntityId { get; set; }
        public string SecurityAccessName { get; set; }
        public string CallerInd { get; set; }
        public TrackDetail TrackingDetail { get; set; }
    }
}
