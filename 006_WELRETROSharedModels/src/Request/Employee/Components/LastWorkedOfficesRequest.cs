/*
 * A standalone wrapper that holds one EmployeeCriteria and derives from no base class.
 */
using Newtonsoft.Json;

namespace WELRETRO.Shared.Models.Request.Employee.Components
{
    public class LastWorkedOfficesRequest
    {
        public EmployeeCriteria _EmployeeCriteria { get; set; }
    }

}
