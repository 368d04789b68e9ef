/*
 * BaseRequest fields plus an InsertBusinessRuleOverrideCriteria payload;
 * BusinessRuleOverridesRequest uses a different criteria type.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class InsertBusinessRuleOverrideRequest : BaseRequest
    {
        public InsertBusinessRuleOverrideCriteria WebServicesCriteria { get; set; }
    }
}
