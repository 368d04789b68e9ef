/*
 * Takes an origin, its kind and a list of job locations, each with id, address and text
 * coordinates, to be ordered by distance from that origin.
 */
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Request.ZalreRo
{
    public class SortJobLocationListRequest
    {
        /// <summary>
        /// 1. PostalCode 2. CityState ex:"New York, NY" 3. LatLong ex:"40.45454,22.222222"
        /// </summary>
        public string Origin { get; set; }

        public OriginType OriginTypeInd { get; set; }

        public List<JobLocationDetail> LocationList { get; set; }

        public class JobLocationDetail
        {
            public string ID { get; set; }

            public string Address { get; set; }

            public string City { get; set; }

            public string State { get; set; }

            public string PostalCode { get; set; }

            /// <summary>
            /// Coordinates are strings and need numeric parsing; they may be empty where only
            /// address fields are filled.
            /// </summary>
            public string Latitude { get; set; }

            public string Longitude { get; set; }
        }

        public enum OriginType
        {
            /// <summary>
            /// Coordinates aliases LatLong as 2 and City aliases CityState as 1, so only three
            /// distinct values exist.
            /// </summary>
            PostalCode = 0,
            CityState = 1,
            LatLong = 2,
            Coordinates = LatLong,
            City = CityState
        }
    }
}
