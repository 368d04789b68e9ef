/*
 * Wraps a CustomerContactsOutput, the BaseResponse subclass that holds the list of contact rows.
 */
namespace WELRETRO.Shared.Models.New.Response.Customer
{
    using WELRETRO.Shared.Models.New.Response.Customer.Components;

    public class CustomerContactsResponse
    {
        public CustomerContactsOutput _CustomerContactsOutput { get; set; }
    }
}
