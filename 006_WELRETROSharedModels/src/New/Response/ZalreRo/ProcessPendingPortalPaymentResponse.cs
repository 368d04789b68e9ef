/*
 * Returns a list of nested PortalPaymentDetails inside WCFBaseResponse, each with one
 * PortalPaymentID string.
 */
using WELRETRO.Shared.Models.Common;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Response.ZalreRo
{
    public class ProcessPendingPortalPaymentResponse : WCFBaseResponse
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
