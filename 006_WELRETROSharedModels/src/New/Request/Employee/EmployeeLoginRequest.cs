/*
 * Adds a single EmployeeId string to what BaseCriteria carries.
 */
using WELRETRO.Shared.Models.Request.LF_Portal.Components;

namespace WELRETRO.Shared.Models.New.Request.Employee
{
    public class EmployeeLoginRequest : BaseCriteria
    {
        public string EmployeeId { get; set; }
    }
}
