/*
 * Returns a job ad total wrapped as a list of JobAdsInfo rows, each holding TotalJobAds as a
 * string.
 */
using WELRETRO.Shared.Models.Common;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Response.ZalreRo
{
    public class JobAdsResponse : WCFBaseResponse
    {
        public List<JobAdsInfo> ResponseObjectList { get; set; }
    }

    public class JobAdsInfo
    {
        public string TotalJobAds { get; set; }
    }
}
