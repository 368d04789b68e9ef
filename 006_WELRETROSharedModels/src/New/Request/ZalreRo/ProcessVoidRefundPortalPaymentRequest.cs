/*
 * Adds a transaction id and a merchant id to WCFBaseRequest.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.New.Request.ZalreRo
{
    public class ProcessVoidRefundPortalPaymentRequest : WCFBaseRequest
    {
        public string TransactionID { get; set; }
        public string MerchantID { get; set; }
    }
}
