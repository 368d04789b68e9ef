/*
 * Wraps an InvoicePayments object, the BaseResponse that holds the list of payment rows.
 */
namespace WELRETRO.Shared.Models.New.Response.Customer
{
    using WELRETRO.Shared.Models.New.Response.Customer.Components;

    public class CustomerPaymentsResponse
    {
        public InvoicePayments _CustomerPaymentsResponse { get; set; }
    }
}
