/*
 * Describes one site inspection record: its form link, raw and formatted IDs, creation time,
 * customer, job, contact and staff names, and status.
 */
namespace WELRETRO.Shared.Models.Response.Components
{
    public class SiteInspection
    {
        public string FormURL { get; set; }
        public string SiteInspectionID { get; set; }
        public string SiteInspectionFormattedID { get; set; }
        public string CreatedOn { get; set; }
        public string CustomerName { get; set; }
        public string JobName { get; set; }
        public string ContactName { get; set; }
        public string LocationStaffName { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// This flag and the one below are strings, so their values are text rather than bools.
        /// </summary>
        public string IsDuplicate { get; set; }
        public string CompletedForAllJobs { get; set; }
    }
}
