/*
 * Unlike most requests here, its criteria starts as a new CustomerContactsCriteria, so callers can
 * set its fields without creating one first.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class CustomerContactsRequest : BaseRequest
    {
        public CustomerContactsCriteria WebServicesCriteria { get; set; } = new CustomerContactsCriteria();

    }
}
