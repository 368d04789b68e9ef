/*
 * Returns the result of marking website records processed, as LFWebsiteRecordsProcessedResponse
 * items inside WCFBaseResponse.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.New.Response.ZalreRo.Components;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Response.ZalreRo
{
    public class MarkLFWebsiteRecordsAsProcessedResponse : WCFBaseResponse
    {
        public List<LFWebsiteRecordsProcessedResponse> ResponseObjectList { get; set; }
    }
}
