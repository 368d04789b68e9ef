/*
 * Reports a portal payment attempt: its id, account name, request JSON, vendor response, and
 * response status, content and error.
 */
using WELRETRO.Shared.Models.New.Response.Common;

namespace WELRETRO.Shared.Models.New.Response.Customer
{
    public class PaymentProcessingResponse : BaseResponse
    {
        public string PortalPaymentID { get; set; }
        public string VendorResponseContent { get; set; }
        public string PaymentAccountName { get; set; }
        public string RequestJSON { get; set; }
        public string ResponseStatus { get; set; }
        public string ResponseContent { get; set; }
        public string ResponseError { get; set; }
        /// <summary>
        /// The five string fields named step1 to step5 stand for inserting the portal payment,
        /// inserting its invoices, processing the vendor transaction, updating the payment and
        /// calling the Web API; because they are strings, they carry no fixed yes or no values.
        /// </summary>
        public string step1DidInsertIntoPortalPayments { get; set; }
        public string step2DidInsertIntoPortalPaymentInvoices { get; set; }
        public string step3DidProcessVendorTransaction { get; set; }
        public string step4DidUpdatePortalPayment { get; set; }
        public string step5DidProcessWebAPI { get; set; }
    }
}
