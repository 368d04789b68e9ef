/*
 * Holds one EmployeeCriteria under a property that lacks the underscore prefix its sibling
 * wrappers use.
 */
using WELRETRO.Shared.Models.Request.Employee.Components;
using Newtonsoft.Json;

namespace WELRETRO.Shared.Models.Request.Employee
{
    public class EmployeeRequest
    {

        public EmployeeCriteria EmployeeCriteria { get; set; }
    }
}
