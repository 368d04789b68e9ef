/*
 * Employee BaseCriteria fields plus one EmployeeId, held as a string.
 */
namespace WELRETRO.Shared.Models.Request.Employee.Components
{
    public class EmployeeIdCriteria : BaseCriteria
    {
        public string EmployeeId { get; set; }
    }
}
