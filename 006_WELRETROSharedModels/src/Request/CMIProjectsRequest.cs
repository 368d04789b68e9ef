/*
 * Pairs the BaseRequest fields with a CMIProjectsCriteria payload that is null until a caller
 * assigns it.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;
using Newtonsoft.Json;

namespace WELRETRO.Shared.Models.Request
{
    public class CMIProjectsRequest : BaseRequest
    {
        public CMIProjectsCriteria WebServicesCriteria { get; set; }
    }

}
