/*
 * Same payment submission fields as ProcessPaymentCriteria minus PortalPaymentID. Its nested
 * InvoiceLineItem and TokenizedPaymentMethod are distinct types from the ones nested in
 * ProcessPaymentCriteria, even with identical members, so values cannot be assigned between the
 * two without copying.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using WELRETRO.Shared.Models.New.Response.Customer;

namespace WELRETRO.Shared.Models.New.Request.Customer.Components
{
    public class ProcessPaymentCriteria2
    {
        public string IsACH { get; set; }     
        public string PaymentComments { get; set; }       
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
        public string LFPortalUserID { get; set; }
        public string CustomerContactID { get; set; }        
        public string PortalEmail { get; set; }
        public string CustomerNo { get; set; }
        public string Subtotal { get; set; }
        public string CreditCardFees { get; set; }
        public string Total { get; set; }
        public string ShouldSavePaymentMethod { get; set; }
        public string PartialPaymentReason { get; set; }
        public string VendorTempToken { get; set; }
        public LocationInfoResponse LocationInfo { get; set; }
        /// <summary>
        /// Created on construction, as is the tokenized payment method below, so neither starts as
        /// null.
        /// </summary>
        public List<InvoiceLineItem> InvoiceLineItems { get; set; } = new List<InvoiceLineItem>();
        public TokenizedPaymentMethod TokenizedPaymentMethodResponse { get; set; } = new TokenizedPaymentMethod();
        public class InvoiceLineItem
        {
            public string InvoiceNo { get; set; }
            public string PaymentAmount { get; set; }
        }

        public class TokenizedPaymentMethod
        {
            public string ID { get; set; }
        }
    }
}
