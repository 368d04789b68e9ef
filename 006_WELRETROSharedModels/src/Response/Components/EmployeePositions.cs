/*
 * Holds one position an employee has held, together with the last work order, date, customer and
 * customer job tied to it, all as strings.
 */
using WELRETRO.Shared.Models.Request;
using WELRETRO.Shared.Models.Response;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class EmployeePositions
    {
        public string EmployeePositionId { get; set; }

        public string JobPosition { get; set; }

        public string LastWorkOrderNo { get; set; }

        /// <summary>
        /// Each Format value sits beside the id it matches as a separate string, and this class
        /// neither derives it nor keeps it in step.
        /// </summary>
        public string FormatWorkOrderNo { get; set; }

        public string LastWorkedDate { get; set; }

        public string LastCustomerNo { get; set; }

        public string FormatCustomerNo { get; set; }

        public string LastCustomerName { get; set; }

        public string LastCustomerJobId { get; set; }

        public string FormatCustomerJobId { get; set; }

        public string LastCustomerJobName { get; set; }
    }
}
