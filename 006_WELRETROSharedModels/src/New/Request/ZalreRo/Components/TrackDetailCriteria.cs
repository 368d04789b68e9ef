/*
 * Holds a list of TrackDetail records, null unless set.
 */
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Request.ZalreRo.Components
{
    public class TrackDetailCriteria
    {
        public List<TrackDetail> TrackDetailList { get; set; }
    }
}
