/*
 * Adds one TransactionIDList string, so several ids travel in a single string rather than a list.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.New.Request.ZalreRo
{
    public class ProcessMultiplePendingPortalPaymentRequest : WCFBaseRequest
    {
        public string TransactionIDList { get; set; }
    }
}
