/*
 * Extends BaseResponse with one CreateOnboardingEviteOutput object, exposed as EviteInfo, as its
 * payload.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class CreateOnboardingEviteResponse : BaseResponse
    {
        public CreateOnboardingEviteOutput EviteInfo { get; set; }
    }
}
