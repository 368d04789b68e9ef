/*
 * Extends BaseResponse with TextMessagingCustomersDetails under the same TextMessageDetails name
 * as OpenTextMessagingResponse.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class TextMessagingCustomersResponse : Common.BaseResponse
    {
        public TextMessagingCustomersDetails TextMessageDetails { get; set; }
    }
}
