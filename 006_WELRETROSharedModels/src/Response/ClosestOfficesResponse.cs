/*
 * Extends BaseResponse with a list, named DistanceMatrix, of nested OfficeDetails entries, each
 * pairing a LocationId with a driving distance in miles kept as a string.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.Response
{
    public class ClosestOfficesResponse : BaseResponse
    {
        public List<OfficeDetails> DistanceMatrix { get; set; }

        public class OfficeDetails
        {
            public string LocationId { get; set; }
            public string DrivingDistanceMiles { get; set; }
        }
    }
}
