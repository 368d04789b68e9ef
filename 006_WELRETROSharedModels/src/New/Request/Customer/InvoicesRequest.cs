/*
 * Wraps a single InvoicesCriteria under the InvoicesCriteria property.
 */
using WELRETRO.Shared.Models.New.Request.Customer.Components;

namespace WELRETRO.Shared.Models.New.Request.Customer
{
    public class InvoicesRequest
    {
        public InvoicesCriteria InvoicesCriteria { get; set; }
    }
}
