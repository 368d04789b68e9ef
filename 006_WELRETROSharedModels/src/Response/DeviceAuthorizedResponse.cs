/*
 * Extends BaseResponse with one DeviceAuthorizedDetails object, exposed as AuthorizedDetails, as
 * payload.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class DeviceAuthorizedResponse : BaseResponse
    {
        public DeviceAuthorizedDetails AuthorizedDetails { get; set; }
    }
}
