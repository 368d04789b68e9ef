/*
 * Filter values for looking up a customer's payments: organisation codes, customer number, a
 * payment date range and payment, invoice and status filters, all kept as strings.
 */
namespace WELRETRO.Shared.Models.New.Request.Customer.Components
{
    public class CustomerPaymentCriteria
    {
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
        public string CustomerNo { get; set; }
        public string PaymentDateFrom { get; set; }
        public string PaymentDateTo { get; set; }
        public string PaymentNoWPaym { get; set; }
        public string InvoiceNoWPaym { get; set; }
        public string StatusDDWPaym { get; set; }
    }
}
