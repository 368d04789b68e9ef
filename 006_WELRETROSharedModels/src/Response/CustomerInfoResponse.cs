/*
 * Extends BaseResponse with one ProspectInfo object as its only payload.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class CustomerInfoResponse : BaseResponse
    {
        public ProspectInfo ProspectInfo { get; set; }
    }
}
