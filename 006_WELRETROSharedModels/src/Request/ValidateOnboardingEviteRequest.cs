/*
 * BaseRequest fields plus a ValidateOnboardingEviteCriteria payload, null until a caller sets it.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class ValidateOnboardingEviteRequest : BaseRequest
    {
        public ValidateOnboardingEviteCriteria WebServicesCriteria { get; set; }
    }
}
