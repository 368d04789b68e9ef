/*
 * Returns site inspection rows as a list of GetSiteInspectionsOutput items inside WCFBaseResponse.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.New.Response.ZalreRo.Components;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Response.ZalreRo
{
    public class GetSiteInspectionsResponse : WCFBaseResponse
    {
        public List<GetSiteInspectionsOutput> ResponseObjectList { get; set; }
    }
}
