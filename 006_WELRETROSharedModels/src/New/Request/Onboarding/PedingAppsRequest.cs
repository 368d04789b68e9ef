/*
 * Filters for pending applications on top of WCFBaseRequest: organisation codes, applicant name,
 * phone, email, SSN, status and date range, plus staff fields and several indicator flags. Three
 * separate record-count values appear, PendingAppsMaxTopRecords, PendingAppsMaxRecords and
 * TopNRecords, all as strings, so how they combine is decided by whatever reads them.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.New.Request.Onboarding
{
    public class PedingAppsRequest : WCFBaseRequest
    {        
        public string SupportedApp { get; set; }
        public string PendingAppsMaxTopRecords { get; set; }
        public string PendingAppsMaxRecords { get; set; }
        public string TopNRecords { get; set; }
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string StatusInd { get; set; }
        public string FromDate { get; set; }
        public string ToDate { get; set; }
        public string Phone { get; set; }        
        public string AccessInd { get; set; }
        public string Email { get; set; }
        public string SSN { get; set; }
        public string ShowRecordsInd { get; set; }
        public string ResponsibleInd { get; set; }
        public string StaffId { get; set; }
        public string StaffName { get; set; }

    }
}
