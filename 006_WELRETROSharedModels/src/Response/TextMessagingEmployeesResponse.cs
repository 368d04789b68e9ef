/*
 * Extends BaseResponse with one TextMessagingEmployeesDetails object, exposed as
 * TextMessageDetails, as payload.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class TextMessagingEmployeesResponse : BaseResponse
    {
        public TextMessagingEmployeesDetails TextMessageDetails { get; set; }
    }
}
