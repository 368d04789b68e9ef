/*
 * A total job ad count kept as a string alongside a list of job ids, which is null until set.
 */
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Request.ZalreRo
{
    public class JobAdsRequest
    {
        public string TotalJobAds { get; set; }
        public List<string> JobIdList { get; set; }
    }
}
