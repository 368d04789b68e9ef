/*
 * Inputs for fetching saved payment methods, identified by payment account, portal email, portal
 * user, contact or invoice number; all are strings.
 */
namespace WELRETRO.Shared.Models.New.Request.Customer.Components
{
    public class GetPaymentMethodsCriteria
    {
        public string CustomerPaymentAccountID { get; set; }
        public string PortalEmail { get; set; }
        public string LFPortalUserID { get; set; }
        public string CustomerContactID { get; set; }
        public string InvoiceNo { get; set; }
    }
}
