/*
 * Pairs the BaseRequest fields with a CustomerCriteria payload named WebServicesCriteria, null by
 * default.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class CustomersRequest : BaseRequest
    {

        public CustomerCriteria WebServicesCriteria { get; set; }
    }
}
