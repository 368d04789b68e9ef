/*
 * Extends BaseResponse with one OnboardingApplicantDetailsOutput object, exposed as ApplicantInfo,
 * as payload.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class OnboardingApplicantDetailsResponse : BaseResponse
    {
        public OnboardingApplicantDetailsOutput ApplicantInfo { get; set; }
    }
}
