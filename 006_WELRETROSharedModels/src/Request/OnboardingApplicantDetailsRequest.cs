/*
 * BaseRequest fields plus an OnboardingApplicantCritieria payload under WebServicesCriteria, which
 * starts null.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class OnboardingApplicantDetailsRequest : BaseRequest
    {
        public OnboardingApplicantCritieria WebServicesCriteria { get; set; }
    }
}
