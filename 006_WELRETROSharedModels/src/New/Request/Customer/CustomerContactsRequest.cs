/*
 * Wraps a single CustomerContactsCriteria, which stays null unless set.
 */
using WELRETRO.Shared.Models.New.Request.Customer.Components;

namespace WELRETRO.Shared.Models.New.Request.Customer
{
    public class CustomerContactsRequest
    {
        public CustomerContactsCriteria _CustomerContactsCriteria { get; set; }
    }
}
