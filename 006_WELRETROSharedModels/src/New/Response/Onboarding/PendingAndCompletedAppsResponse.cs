/*
 * Returns pending applicant records in a WCFBaseResponse, pairing a top-level record limit with a
 * list of PendingAppsdetail rows. Only the pending type is declared in this file, even though its
 * name mentions completed apps as well; completed rows use CompletedAppsResponse.
 */
using WELRETRO.Shared.Models.Common;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Response.Onboarding
{
    public class PendingAppsResponse : WCFBaseResponse
    {
        /// <summary>
        /// Held as text, so callers parse it before treating it as a number.
        /// </summary>
        public string PendingAppsMaxTopRecords { get; set; }

        public List<PendingAppsdetail> ResponseObjectList { get; set; }
    }

    /// <summary>
    /// Every field is a string, including dates and indicators such as EviteSent and
    /// I9Section1Completed, so what a value means rests on what the sender writes.
    /// </summary>
    public class PendingAppsdetail
    {
        public string ApplicantId { get; set; }
        public string EmployeeId { get; set; }
        public string EncryptedApplicantId { get; set; }
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
        public string SSN { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string OfficeEmail { get; set; }
        public string ApplicantEmail { get; set; }
        public string ApplicantPassword { get; set; }
        public string ApplicantPhone { get; set; }
        public string AccessInd { get; set; }
        public string StartDate { get; set; }
        public string CompletedDate { get; set; }
        public string BranchReviewStepName { get; set; }
        public string DeclinationReasonId { get; set; }
        public string EmailNoticePDF { get; set; }
        public string Status { get; set; }
        public string EviteSent { get; set; }
        public string EviteExpired { get; set; }
        /// <summary>
        /// The Sort fields are strings kept apart from their display fields; nothing in this type
        /// keeps the two in step.
        /// </summary>
        public string EviteSentSort { get; set; }
        public string I9Section1Completed { get; set; }
        public string AppProcessInd { get; set; }
        public string StartDateSort { get; set; }
        public string CompletedDateSort { get; set; }
        public string SpecialCharacterRecord { get; set; }
        public string LocationName { get; set; }
        public string LocationState { get; set; }
        public string RecruitingSourceId { get; set; }
    }
}
