/*
 * Wraps a single CustomerOutput instance under the _CustomerOutput property.
 */
namespace WELRETRO.Shared.Models.New.Response.Customer
{
    using WELRETRO.Shared.Models.New.Response.Customer.Components;

    public class CustomerResponse
    {
        public CustomerOutput _CustomerOutput { get; set; }
    }
}
