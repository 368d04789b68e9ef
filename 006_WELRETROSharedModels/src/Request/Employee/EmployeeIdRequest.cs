/*
 * A standalone wrapper that holds a single EmployeeIdCriteria, null until a caller assigns it.
 */
using WELRETRO.Shared.Models.Request.Employee.Components;

namespace WELRETRO.Shared.Models.Request.Employee
{
    public class EmployeeIdRequest
    {
        public EmployeeIdCriteria _EmployeeIdCriteria { get; set; }
    }
}
