/*
 * Returns void or refund results as a list of nested PortalPaymentDetails, each holding one
 * PortalPaymentID string.
 */
using WELRETRO.Shared.Models.Common;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Response.ZalreRo
{
    public class ProcessVoidRefundPortalPaymentResponse : WCFBaseResponse
    {
        public List<PortalPaymentDetails> ResponseObjectList { get; set; }

        /// <summary>
        /// Because it is nested, it is a separate type from the other PortalPaymentDetails.
        /// </summary>
        public class PortalPaymentDetails
        {
            public string PortalPaymentID { get; set; }
        }
    }
}
