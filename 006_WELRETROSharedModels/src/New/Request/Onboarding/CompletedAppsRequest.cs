/*
 * Filters for completed applications, added to what WCFBaseRequest carries: organisation codes,
 * name, status, a from/to date range, email, SSN, an import batch flag and a TopNRecords limit.
 * All are strings, so dates and counts must be parsed by the receiver.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.New.Request.Onboarding
{
    public class CompletedAppsRequest : WCFBaseRequest
    {
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string StatusInd { get; set; }
        public string FromDate { get; set; }
        public string ToDate { get; set; }
        public string Email { get; set; }
        public string SSN { get; set; }
        public string ImportBatchProcess { get; set; }
        public string TopNRecords { get; set; }
    }
}
