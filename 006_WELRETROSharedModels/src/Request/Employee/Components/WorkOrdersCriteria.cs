/*
 * Employee BaseCriteria fields plus an employee id and a WorkOrderCallerInd value.
 */
namespace WELRETRO.Shared.Models.Request.Employee.Components
{
    public class WorkOrdersCriteria : BaseCriteria
    {
        public WorkOrderCallerInd CallerInd { get; set; }
        public string EmployeeId { get; set; }
    }
}
