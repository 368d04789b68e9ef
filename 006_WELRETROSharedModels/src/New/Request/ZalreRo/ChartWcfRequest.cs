/*
 * Extends WCFBaseRequest to ask for chart data for a location, staff member and date range.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.New.Request.ZalreRo
{
    public class ChartWCFRequest : WCFBaseRequest
    {
        public string ChartCorpCode { get; set; }
        public string ChartLocCode { get; set; }
        public string CallerInd { get; set; }
        public string ChartLocationStaffId { get; set; }
        public string DateFrom { get; set; }
        public string DateTo { get; set; }
    }
}
