/*
 * Extends BaseResponse with one AddProspectInfo object, exposed as CustomerInfo, as its only
 * payload.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class AddProspectResponse : BaseResponse
    {
        public AddProspectInfo CustomerInfo { get; set; }
    }
}
