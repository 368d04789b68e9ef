/*
 * Customer number, invoice number and merchant id sent together when requesting a payment API key.
 */
namespace WELRETRO.Shared.Models.New.Request.Customer.Components
{
    public class ProcessPaymentAPIKeyCriteria
    {
        public string CustomerNo { get; set; }
        public string InvoiceNo { get; set; }        
        public string MerchantID { get; set; }
    }
}
