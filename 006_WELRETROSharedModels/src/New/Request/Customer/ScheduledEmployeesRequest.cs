/*
 * Wraps a single ScheduledEmployeesCriteria under _ScheduledEmployeesCriteria.
 */
namespace WELRETRO.Shared.Models.New.Request.Customer
{
    public class ScheduledEmployeesRequest
    {
        public Components.ScheduledEmployeesCriteria _ScheduledEmployeesCriteria { get; set; }
    }
}
