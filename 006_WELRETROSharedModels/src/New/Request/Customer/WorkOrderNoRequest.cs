/*
 * Wraps a single WorkOrderNoCriteria under _WorkOrderNoCriteria.
 */
namespace WELRETRO.Shared.Models.New.Request.Customer
{
    public class WorkOrderNoRequest
    {
        public Components.WorkOrderNoCriteria _WorkOrderNoCriteria { get; set; }
    }
}
