/*
 * Returns a list of GetCrmMappingsOutput rows inside WCFBaseResponse, one row for each mapping.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.New.Response.ZalreRo.Components;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Response.ZalreRo
{
    public class GetCrmMappingsResponse : WCFBaseResponse
    {
        public List<GetCrmMappingsOutput> ResponseObjectList { get; set; }
    }
}
