/*
 * Wraps a CustomerJobsOutput; the property is spelled _CustomerJobssOutput, and bindings must use
 * that exact name.
 */
namespace WELRETRO.Shared.Models.New.Response.Customer
{
    using WELRETRO.Shared.Models.New.Response.Customer.Components;

    public class CustomerJobsResponse
    {
        public CustomerJobsOutput _CustomerJobssOutput { get; set; }
    }
}
