/*
 * Wraps a single WorkOrdersCriteria under the _WorkOrdersCriteria property.
 */
namespace WELRETRO.Shared.Models.New.Request.Customer
{
    public class WorkOdersRequest
    {
        public Components.WorkOrdersCriteria _WorkOrdersCriteria { get; set; }
    }
}
