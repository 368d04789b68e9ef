/*
 * Values for a refund email about a portal payment: contact, customer and office details with the
 * transaction id and payer. All three amounts are strings, so any number formatting or totalling
 * happens before they are set.
 */
namespace WELRETRO.Shared.Models.New.Request.Common
{
    public class SendEmailForRefundPortalPaymentDetails
    {
        public string ContactEmail { get; set; }
        public string CustomerContactName { get; set; }
        public string CustomerName { get; set; }
        public string CustomerNo { get; set; }
        public string TransactionId { get; set; }
        public string ReversedAmt { get; set; }
        public string CreditCardSurchargeAmt { get; set; }
        public string TotalReversedAmt { get; set; }
        public string OfficeName { get; set; }
        public string OfficePhone { get; set; }
        public string PaidBy { get; set; }
    }
}
