/*
 * Returns payment methods inside a BaseResponse, each one a PaymentMethodDetails pairing a token
 * ID with a visual name, both strings.
 */
using WELRETRO.Shared.Models.New.Response.Common;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Response.Customer
{
    public class GetPaymentMethodsResponse: BaseResponse
    {
        /// <summary>
        /// Starts as an empty list, not null.
        /// </summary>
        public List<PaymentMethodDetails> PaymentMethodList { get; set; } = new List<PaymentMethodDetails>();
    }

    public class PaymentMethodDetails
    {
        public string PaymentTokenID { get; set; }
        public string VisualName { get; set; }
    }
}
