/*
 * Adds nothing to CustomerContactsCriteria; it only gives those criteria a separate type name.
 */
using WELRETRO.Shared.Models.New.Request.Customer.Components;

namespace WELRETRO.Shared.Models.New.Request.ZalreRo
{
    public class SyncCustomerContactRequest: CustomerContactsCriteria
    {

    }
}
