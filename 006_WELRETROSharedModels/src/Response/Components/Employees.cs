/*
 * Holds one row of an employee list as strings: ids, SSN in two forms, name, phones and email,
 * city and state, dates, and the last assignment.
 */
using WELRETRO.Shared.Models.Request;
using WELRETRO.Shared.Models.Response;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class Employees
    {
        public string EmployeeId { get; set; }
        public string EmployeeVisualId { get; set; }
        /// <summary>
        /// FormatSSN and MaskedSSN are separate strings; this class neither derives one from the
        /// other nor checks either.
        /// </summary>
        public string FormatSSN { get; set; }
        public string MaskedSSN { get; set; }
        public string EmployeeName { get; set; }
        /// <summary>
        /// ApplicantsOnly and EmployeeAssigned are text, so callers must compare them as strings.
        /// </summary>
        public string ApplicantsOnly { get; set; }
        public string LastWorkedDate { get; set; }
        public string ApplicationDate { get; set; }
        public string HomePhone { get; set; }
        public string CellPhone { get; set; }
        public string Email { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string LastAssignedCustomerNo { get; set; }
        public string LastAssignedCustomerName { get; set; }
        public string LastAssignedCustomerJobName { get; set; }
        public string LastAssignedDate { get; set; }
        public string EmployeeAssigned { get; set; }
    }
}
