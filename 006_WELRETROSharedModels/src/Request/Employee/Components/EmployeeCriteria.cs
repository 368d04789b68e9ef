/*
 * Adds an EmployeeDetails object, named _EmployeeCriteria, to the Employee BaseCriteria fields.
 */
using WELRETRO.Shared.Models.Response.Employee.Components;

namespace WELRETRO.Shared.Models.Request.Employee.Components
{
    public class EmployeeCriteria : BaseCriteria
    {

        public EmployeeDetails _EmployeeCriteria { get; set; }
    }
}
