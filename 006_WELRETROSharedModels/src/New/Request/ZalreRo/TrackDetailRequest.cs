/*
 * Wraps a single TrackDetailCriteria, null unless set.
 */
using WELRETRO.Shared.Models.New.Request.ZalreRo.Components;

namespace WELRETRO.Shared.Models.New.Request.ZalreRo
{
    public class TrackDetailRequest
    {
        public TrackDetailCriteria TrackDetailCriteria { get; set; }
    }
}
