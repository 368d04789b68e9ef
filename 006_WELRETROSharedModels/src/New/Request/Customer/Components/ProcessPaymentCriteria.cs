/*
 * Payment submission model: who is paying, for which customer and location, the subtotal, card
 * fees and total, and the invoices being paid. Amounts and yes/no flags such as IsACH and
 * ShouldSavePaymentMethod are strings, so the sender formats them and the receiver parses them.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using WELRETRO.Shared.Models.New.Response.Customer;

namespace WELRETRO.Shared.Models.New.Request.Customer.Components
{
    public class ProcessPaymentCriteria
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
        /// Typed as object, so it accepts any value the caller or serializer supplies.
        /// </summary>
        public object PortalPaymentID { get; set; }
        /// <summary>
        /// This list and the tokenized payment method are both created on construction, so a fresh
        /// request has zero line items and a method whose ID is null, rather than null members.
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
