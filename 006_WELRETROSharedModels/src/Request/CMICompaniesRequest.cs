/*
 * BaseRequest fields plus a CMICompaniesCriteria payload, null until the caller assigns it.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class CMICompaniesRequest : BaseRequest
    {
        public CMICompaniesCriteria WebServicesCriteria { get; set; }
    }
}
