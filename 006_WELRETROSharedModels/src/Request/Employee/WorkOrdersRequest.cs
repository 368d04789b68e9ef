/*
 * A standalone wrapper around one WorkOrdersCriteria, left null until assigned.
 */
namespace WELRETRO.Shared.Models.Request.Employee
{
    public class WorkOrdersRequest
    {
        public Components.WorkOrdersCriteria _WorkOrdersCriteria { get; set; }
    }
}
