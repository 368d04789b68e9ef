/*
 * Holds an applicant id and a separate EncryptApplicantId string; each is set on its own and
 * nothing links the two.
 */
using WELRETRO.Shared.Models.Request;
using WELRETRO.Shared.Models.Response;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class CreateOnboardingEviteOutput
    {
        public string ApplicantId { get; set; }
        public string EncryptApplicantId { get; set; }
    }
}
