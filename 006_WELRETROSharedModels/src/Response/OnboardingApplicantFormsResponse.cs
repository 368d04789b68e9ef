/*
 * Pairs a CompletedPercentage string with OnboardingApplicantFormsOutput items written as repeated
 * ApplicantFormInfo elements; the percentage is not computed from the items here.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response
{
    public class OnboardingApplicantFormsResponse : BaseResponse
    {
        public string CompletedPercentage { get; set; }

        [XmlElement("ApplicantFormInfo")]
        public OnboardingApplicantFormsOutput[] ApplicantFormInfo { get; set; }
    }
}
