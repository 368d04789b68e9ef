/*
 * Check search criteria that extend the Employee BaseCriteria; every filter, amounts and dates
 * included, is held as a string.
 */
namespace WELRETRO.Shared.Models.Request.Employee_Portal.Components
{
    public class ChecksCriteria : Employee.Components.BaseCriteria
    {
        /// <summary>
        /// Check Number
        /// </summary>
        public string CheckNumber { get; set; }
        /// <summary>
        /// Check Amount
        /// </summary>
        public string CheckAmount { get; set; }
        /// <summary>
        /// WorkOrderNo
        /// </summary>
        public string WorkOrderNo { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// The range bounds are strings, so whoever builds and reads them decides their format.
        /// </summary>
        public string DateRangeFrom { get; set; }
        public string DateRangeTo { get; set; }
        public string CorpLoc { get; set; }
        public string EmployeeId { get; set; }
    }
}
