/*
 * Holds one invoice with its ids, corp and location codes, invoice and due dates, and amount and
 * balance, all as strings.
 */
using WELRETRO.Shared.Models.Request;
using WELRETRO.Shared.Models.Response;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class OutstandingInvoices
    {
        public string InvoiceNo { get; set; }
        public string InvoiceVisualNo { get; set; }
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
        public string InvoiceDate { get; set; }
        public string InvoiceDueDate { get; set; }
        /// <summary>
        /// Amounts are text, so comparing or subtracting amount and balance needs both parsed
        /// first.
        /// </summary>
        public string InvoiceAmt { get; set; }
        public string InvBalanceAmt { get; set; }
    }

}
