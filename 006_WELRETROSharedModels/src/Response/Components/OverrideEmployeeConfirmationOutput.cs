/*
 * Carries one employee's name, SSN, key dates and YTD totals; every value, including dates and
 * amounts, is a string, so this type does no parsing or formatting.
 */
using WELRETRO.Shared.Models.Common.Components;
using Newtonsoft.Json;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class OverrideEmployeeConfirmationOutput
    {
        public string EmployeeName { get; set; }

        public string SSN { get; set; }

        public string HireDate { get; set; }

        public string LastWorkedDate { get; set; }

        public string RecentRehireDate { get; set; }

        public string YTDHoursWorked { get; set; }

        public string YTDGrossWagesAmt { get; set; }
    }
}
