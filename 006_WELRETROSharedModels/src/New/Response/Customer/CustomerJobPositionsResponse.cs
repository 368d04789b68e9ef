/*
 * Wraps a CustomerJobPositionsOutput, which holds the BaseResponse members and the list of job
 * positions.
 */
namespace WELRETRO.Shared.Models.New.Response.Customer
{
    using WELRETRO.Shared.Models.New.Response.Customer.Components;

    public class CustomerJobPositionsResponse
    {
        public CustomerJobPositionsOutput _CustomerJobPositionsOutput { get; set; }
    }
}
