/*
 * BaseRequest fields plus a CreateOnboardingEviteCriteria payload; ValidateOnboardingEviteRequest
 * carries a separate criteria type.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class CreateOnboardingEviteRequest : BaseRequest
    {
        public CreateOnboardingEviteCriteria WebServicesCriteria { get; set; }
    }
}
