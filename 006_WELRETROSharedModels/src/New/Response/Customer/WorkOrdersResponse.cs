/*
 * Wraps a WorkOrdersOutput, which holds the BaseResponse members and the work order rows.
 */
namespace WELRETRO.Shared.Models.New.Response.Customer
{
    using WELRETRO.Shared.Models.New.Response.Customer.Components;

    public class WorkOrdersResponse
    {
        public WorkOrdersOutput _WorkOrdersOutput { get; set; }
    }
}
