/*
 * Holds a single contact id string, which FullCustomerContactInfo inherits and builds on.
 */
using WELRETRO.Shared.Models.Request;
using WELRETRO.Shared.Models.Response;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class CustomerContactInfo
    {
        public string CustomerContactId { get; set; }
    }
}
