/*
 * Filters invoices by location, customer, contact, invoice number, date range and minimum balance;
 * every field, including the outstanding-only and descending-order switches, is a string parsed by
 * the reader.
 */
namespace WELRETRO.Shared.Models.New.Request.Customer.Components
{
    public class InvoicesCriteria
    {
        public string CorpCode { get; set; }

        public string LocCode { get; set; }

        public string CustomerNo { get; set; }

        public string CustomerContactId { get; set; }

        public string InvoiceNo { get; set; }

        public string DateFrom { get; set; }

        public string DateTo { get; set; }

        public string BalanceFrom { get; set; }

        public string ShowOutstandingOnly { get; set; }

        public string OrderByDescending { get; set; }
    }
}
