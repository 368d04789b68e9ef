/*
 * Extends BaseResponse with a single InteractionDetails object under a property of the same name.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class InteractionDetailsResponse : BaseResponse
    {
        public InteractionDetails InteractionDetails { get; set; }
    }
}
