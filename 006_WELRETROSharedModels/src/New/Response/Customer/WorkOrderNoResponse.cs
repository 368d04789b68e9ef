/*
 * Wraps one WorkOrderNoOutput and declares no BaseResponse members of its own.
 */
namespace WELRETRO.Shared.Models.New.Response.Customer
{
    using WELRETRO.Shared.Models.New.Response.Customer.Components;

    public class WorkOrderNoResponse
    {
        public WorkOrderNoOutput _WorkOrderNoOutput { get; set; }
    }
}
