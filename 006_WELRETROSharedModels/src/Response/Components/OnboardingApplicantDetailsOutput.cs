/*
 * Holds one onboarding applicant as strings: ids, location, SSN, name and contact details, a
 * temporary password, declination data, employee status values, evite and progress dates, status
 * codes with a caption, and review text.
 */
using WELRETRO.Shared.Models.Request;
using WELRETRO.Shared.Models.Response;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class OnboardingApplicantDetailsOutput
    {
        public string ApplicantId { get; set; }
        public string ApplicantVisualId { get; set; }
        public string EmployeeVisualId { get; set; }
        public string LocationName { get; set; }
        public string FormattedSSN { get; set; }
        public string ApplicantName { get; set; }
        public string ApplicationType { get; set; }
        public string Email { get; set; }
        public string TemporaryPasswordFlag { get; set; }
        public string TemporaryPassword { get; set; }
        public string Phone { get; set; }
        public string DeclinationReason { get; set; }
        /// <summary>
        /// DeclinedOn and the other dates here are text, and this class fixes no format for them.
        /// </summary>
        public string DeclinedOn { get; set; }
        public string DeclinedBy { get; set; }
        public string InactiveEmployee { get; set; }
        public string TerminatedEmployee { get; set; }
        public string AccessInd { get; set; }
        public string EviteSentOn { get; set; }
        public string StartedOn { get; set; }
        public string CompletedOn { get; set; }
        public string EviteStatusInd { get; set; }
        /// <summary>
        /// StatusInd and StatusIndCaption are set separately, and nothing here maps a code to its
        /// caption.
        /// </summary>
        public string StatusInd { get; set; }
        public string StatusIndCaption { get; set; }
        public string AllowtoContinue { get; set; }
        public string DenytoContinue { get; set; }
        public string NeedsReviewText { get; set; }

    }
}
