/*
 * Extends BaseResponse with one OpenTextMessagingDetails object under TextMessageDetails, the same
 * property name TextMessagingCustomersResponse uses.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class OpenTextMessagingResponse : BaseResponse
    {
        public OpenTextMessagingDetails TextMessageDetails { get; set; }
    }
}
