/*
 * Holds one applicant form as strings: a sort order, an id and name, a Completed value and a
 * RedColor value.
 */
using WELRETRO.Shared.Models.Request;
using WELRETRO.Shared.Models.Response;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class OnboardingApplicantFormsOutput
    {
        /// <summary>
        /// SortOrder is text, so sorting it as a string puts "10" before "2".
        /// </summary>
        public string SortOrder { get; set; }
        public string FormId { get; set; }
        public string FormName { get; set; }
        public string Completed { get; set; }
        public string RedColor { get; set; }
    }
}
