/*
 * Returns processed pending portal payments; each nested PortalPaymentDetails holds transaction
 * IDs and portal payment IDs packed into strings.
 */
using WELRETRO.Shared.Models.Common;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Response.ZalreRo
{
    public class ProcessMultiplePendingPortalPaymentResponse : WCFBaseResponse
    {
        public List<PortalPaymentDetails> ResponseObjectList { get; set; }

        /// <summary>
        /// Because it is nested, this type does not clash with the other PortalPaymentDetails
        /// types.
        /// </summary>
        public class PortalPaymentDetails
        {
            public string TransactionIDList { get; set; }
            public string PortalPaymentIDList { get; set; }
        }
    }
}
