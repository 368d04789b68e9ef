/*
 * Wraps one CustomerPaymentCriteria under _CustomerPaymentCriteria, which is null until set.
 */
using WELRETRO.Shared.Models.New.Request.Customer.Components;

namespace WELRETRO.Shared.Models.New.Request.Customer
{
    public class CustomerPaymentsRequest
    {
        public CustomerPaymentCriteria _CustomerPaymentCriteria { get; set; }
    }
}
