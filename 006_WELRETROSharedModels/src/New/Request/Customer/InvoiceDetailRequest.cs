/*
 * Identifies one invoice by number for a customer contact.
 */
namespace WELRETRO.Shared.Models.New.Request.Customer
{
    public class InvoiceDetailRequest
    {
        public string CustomerContactId { get; set; }

        public string InvoiceNo { get; set; }
    }
}
