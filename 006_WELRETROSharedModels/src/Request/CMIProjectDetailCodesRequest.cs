/*
 * Has the same shape as CMIProjectCategoryRequest: BaseRequest fields plus a CMIProjectIdCriteria
 * payload under WebServicesCriteria.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;
using Newtonsoft.Json;

namespace WELRETRO.Shared.Models.Request
{
    public class CMIProjectDetailCodesRequest : BaseRequest
    {
        public CMIProjectIdCriteria WebServicesCriteria { get; set; }
    }
}
