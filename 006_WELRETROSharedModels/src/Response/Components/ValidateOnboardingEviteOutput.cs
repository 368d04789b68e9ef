/*
 * Holds the result of validating an onboarding evite: applicant identity and contact, status,
 * timing fields, match and phone indicators, a validation message and a continue flag, all as
 * strings.
 */
using WELRETRO.Shared.Models.Common.Components;
using Newtonsoft.Json;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class ValidateOnboardingEviteOutput
    {
        public string FormatApplicantId { get; set; }
        public string ApplicantId { get; set; }
        public string ApplicantEmail { get; set; }
        public string LocationName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }

        public string StatusInd { get; set; }

        public string SSN { get; set; }

        public string StartedOn { get; set; }

        public string ExpiredEvite { get; set; }

        public string MatchInd { get; set; }

        public string StatusDescription { get; set; }

        public string HoursAfterImported { get; set; }
        
        public string WaitingDays { get; set; }

        public string WaitedDays { get; set; }
        public string PhoneNo { get; set; }

        public string PhoneInd { get; set; }

        public string ValidationMessage { get; set; }

        /// <summary>
        /// AllowtoContinue is text, not a boolean, so callers compare its string value; likewise
        /// WaitingDays, WaitedDays and HoursAfterImported must be parsed before use as numbers.
        /// </summary>
        public string AllowtoContinue { get; set; }

    }
}
