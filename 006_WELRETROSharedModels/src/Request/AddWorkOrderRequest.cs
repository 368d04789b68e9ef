/*
 * BaseRequest fields plus an AddWorkOrderCriteria payload, left null until a caller assigns one.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class AddWorkOrderRequest : BaseRequest
    {
        public AddWorkOrderCriteria WebServicesCriteria { get; set; }
    }
}
