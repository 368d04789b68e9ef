/*
 * BaseRequest fields plus a ValidateWorkOrderCriteria payload, null by default.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class ValidateWorkOrderRequest : BaseRequest
    {
        public ValidateWorkOrderCriteria WebServicesCriteria { get; set; }
    }
}
