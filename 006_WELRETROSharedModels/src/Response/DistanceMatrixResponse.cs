/*
 * Extends BaseResponse with a list of nested DistanceResponse entries, each naming an origin, a
 * destination and the driving distance in miles, all kept as strings.
 */
using System.Collections.Generic;
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.Response
{
    public class DistanceMatrixResponse : BaseResponse
    {
        public List<DistanceResponse> DistanceMatrix { get; set; }

        public class DistanceResponse
        {
            public string Origin { get; set; }
            public string Destination { get; set; }
            public string DrivingDistanceMiles { get; set; }
        }
    }
}
