/*
 * Extends BaseResponse with one AddInteractionOutput object, exposed as InteractionInfo, as its
 * only payload.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class AddInteractionResponse : BaseResponse
    {
        public AddInteractionOutput InteractionInfo { get; set; }
    }
}
