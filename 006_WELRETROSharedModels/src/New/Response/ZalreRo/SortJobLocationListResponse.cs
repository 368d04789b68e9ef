/*
 * Location sorting result on the XML-based Common BaseResponse, whose root is WebServicesOutput.
 * Each nested SortedJobLocationDetail holds an id, distance, origin, address and coordinates as
 * strings, plus an IsSorted flag that starts false.
 */
using WELRETRO.Shared.Models.Common;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Response.ZalreRo
{
    public class SortJobLocationListResponse : BaseResponse
    {
        public List<SortedJobLocationDetail> SortedLocationList { get; set; }
        public class SortedJobLocationDetail
        {
            public string ID { get; set; }
            public string Distance { get; set; }
            public string Origin { get; set; }
            public string Address { get; set; }
            public string Latitude { get; set; }
            public string Longitude { get; set; }
            public bool IsSorted { get; set; }
        }
    }
}
