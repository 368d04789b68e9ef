/*
 * Wraps a CustomerContactOfficesOutput, which itself carries the BaseResponse members and the list
 * of office rows.
 */
namespace WELRETRO.Shared.Models.New.Response.Customer
{
    using WELRETRO.Shared.Models.New.Response.Customer.Components;

    public class CustomerContactOfficesResponse
    {
        public CustomerContactOfficesOutput _CustomerContactOfficesOutput { get; set; }
    }
}
