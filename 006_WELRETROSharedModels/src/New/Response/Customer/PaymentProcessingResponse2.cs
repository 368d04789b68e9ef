/*
 * Reports the same payment id, account name and five step fields as PaymentProcessingResponse. It
 * keeps request and response JSON separately for the vendor and for the Web API, drops the generic
 * status, content and error strings, and adds an IsPending bool that defaults to false.
 */
using WELRETRO.Shared.Models.New.Response.Common;

namespace WELRETRO.Shared.Models.New.Response.Customer
{
    public class PaymentProcessingResponse2 : BaseResponse
    {
        public string PortalPaymentID { get; set; }
        public string VendorRequestJSON { get; set; }
        public string VendorResponseContent { get; set; }
        public string WebAPIRequestJSON { get; set; }
        public string WebAPIResponseJSON { get; set; }
        public string PaymentAccountName { get; set; }
        public string step1DidInsertIntoPortalPayments { get; set; }
        public string step2DidInsertIntoPortalPaymentInvoices { get; set; }
        public string step3DidProcessVendorTransaction { get; set; }
        public string step4DidUpdatePortalPayment { get; set; }
        public string step5DidProcessWebAPI { get; set; }
        public bool IsPending { get; set; }
    }
}
