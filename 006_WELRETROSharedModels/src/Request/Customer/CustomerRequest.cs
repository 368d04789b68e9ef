/*
 * Wraps the customer criteria and uses its full name, because Request.Components also defines a
 * CustomerCriteria.
 */
namespace WELRETRO.Shared.Models.Request.Customer {
    public class CustomerRequest {

        public WELRETRO.Shared.Models.Request.Customer.Components.CustomerCriteria _CustomerCriteria
        {
            get;
            set;
        }
    }
}
