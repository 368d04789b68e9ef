/*
 * Wraps a single CustomerCriteria under _CustomerCriteria.
 */
using WELRETRO.Shared.Models.New.Request.Customer.Components;

namespace WELRETRO.Shared.Models.New.Request.Customer
{
    public class CustomerRequest
    {
        public CustomerCriteria _CustomerCriteria { get; set; }
    }
}
