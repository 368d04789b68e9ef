/*
 * Pairs the shared BaseRequest fields with an AddCustomerContactCriteria payload, which stays null
 * until a caller assigns it.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class AddCustomerContactInfoRequest : BaseRequest
    {
        public AddCustomerContactCriteria WebServicesCriteria { get; set; }

    }
}
