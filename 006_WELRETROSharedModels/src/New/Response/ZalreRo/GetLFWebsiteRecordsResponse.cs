/*
 * Returns website records as a list of LFWebsiteRecord items inside WCFBaseResponse.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.New.Response.ZalreRo.Components;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Response.ZalreRo
{
    public class GetLFWebsiteRecordsResponse : WCFBaseResponse
    {
        public List<LFWebsiteRecord> ResponseObjectList { get; set; }
    }
}
