/*
 * Extends BaseResponse with one TextingConfirmation object under a property of the same name.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class TextingConfirmationResponse : BaseResponse
    {
        public TextingConfirmation TextingConfirmation { get; set; }
    }
}
