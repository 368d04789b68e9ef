/*
 * Extends BaseResponse with ValidateOnboardingEviteOutput items, each serialized as a repeated
 * ApplicantInfo element without a wrapper.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response
{
    public class ValidateOnboardingEviteResponse : BaseResponse
    {
        [XmlElement("ApplicantInfo")]
        public ValidateOnboardingEviteOutput[] ApplicantInfo { get; set; }
    }
}
