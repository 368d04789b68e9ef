/*
 * Adds a transaction id, merchant id, event name, raw JSON text and record indicator to
 * WCFBaseRequest, all as strings.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.New.Request.ZalreRo
{
    public class ProcessPendingPortalPaymentRequest : WCFBaseRequest
    {
        public string TransactionID { get; set; }
        public string MerchantID { get; set; }
        public string EventName { get; set; }
        public string JSON { get; set; }
        public string RecordInd { get; set; }
    }
}
