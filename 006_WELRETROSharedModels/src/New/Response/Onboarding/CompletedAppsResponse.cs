/*
 * Returns completed applicant records in a WCFBaseResponse, with a top-level record limit next to
 * a list of CompletedAppsDetails rows.
 */
using WELRETRO.Shared.Models.Common;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Response.Onboarding
{
    public class CompletedAppsResponse : WCFBaseResponse
    {
        /// <summary>
        /// This is a string, so callers parse it before comparing counts; each row also carries its
        /// own CompletedAppsMaxRecords value.
        /// </summary>
        public string CompletedAppsMaxTopRecords { get; set; }

        public List<CompletedAppsDetails> ResponseObjectList { get; set; }
    }

    /// <summary>
    /// Every field is a string, so dates and IDs arrive as text; comparing them as text puts "10"
    /// before "9".
    /// </summary>
    public class CompletedAppsDetails
    {
        public string ApplicantId { get; set; }
        public string EmployeeId { get; set; }
        public string ApplicantCorpCode { get; set; }
        public string ApplicantLocCode { get; set; }
        public string LocationEmail { get; set; }
        public string ApplicantSSN { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string ApplicantEmail { get; set; }
        public string ResponsibleInd { get; set; }
        public string AccessInd { get; set; }
        public string StartedOn { get; set; }
        public string CompletedOn { get; set; }
        public string StatusInd { get; set; }
        public string ImportedError { get; set; }
        public string ImportedOn { get; set; }
        /// <summary>
        /// These sort strings are separate from StartedOn and CompletedOn, and nothing in this type
        /// keeps each pair in step.
        /// </summary>
        public string started_on_to_sort { get; set; }
        public string completed_on_to_sort { get; set; }
        public string SpecialCharacterRecord { get; set; }
        public string DeclinationReasonId { get; set; }
        public string DeclinationTime { get; set; }
        public string DeclinedStaffId { get; set; }
        public string CompletedAppsMaxRecords { get; set; }
    }
}
