/*
 * Extends BaseResponse with one WCCDetails object, exposed as WCCInfo, as payload.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class WCCDetailsResponse : BaseResponse
    {
        public WCCDetails WCCInfo { get; set; }
    }
}
