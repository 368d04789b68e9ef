/*
 * Extends BaseResponse with one AddWorkOrderOutput object, exposed as WorkOrderInfo, as its only
 * payload.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class AddWorkOrderResponse : BaseResponse
    {
        public AddWorkOrderOutput WorkOrderInfo { get; set; }
    }
}
