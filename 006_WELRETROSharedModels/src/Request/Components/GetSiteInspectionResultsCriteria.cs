/*
 * Criteria for site inspection results: a batch number, location and staff, customer, job list,
 * contact, status and a date range.
 */
namespace WELRETRO.Shared.Models.Request.Components
{
    public class GetSiteInspectionResultsCriteria
    {
        public string BatchNo { get; set; }
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
        public string LocationStaffID { get; set; }
        public string CustomerNo { get; set; }
        public string JobIDList { get; set; }
        public string CustomerContactID { get; set; }
        public string StatusInd { get; set; }
        /// <summary>
        /// Dates are strings, and their format is not set by this type.
        /// </summary>
        public string DateFrom { get; set; }
        public string DateTo { get; set; }
    }
}
