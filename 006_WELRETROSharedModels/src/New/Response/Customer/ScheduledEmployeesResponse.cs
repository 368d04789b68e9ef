/*
 * Wraps a ScheduledEmployeesOutput, which holds the BaseResponse members and the scheduled
 * employee rows.
 */
namespace WELRETRO.Shared.Models.New.Response.Customer
{
    using WELRETRO.Shared.Models.New.Response.Customer.Components;

    public class ScheduledEmployeesResponse
    {
        public ScheduledEmployeesOutput _ScheduledEmployeesOutput { get; set; }
    }
}
