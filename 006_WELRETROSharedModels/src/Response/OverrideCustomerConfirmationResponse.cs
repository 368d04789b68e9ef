/*
 * Extends BaseResponse with one OverrideCustomerConfirmationOutput object, exposed as
 * CustomerConfirmationDetails, as payload.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class OverrideCustomerConfirmationResponse : BaseResponse
    {
        public OverrideCustomerConfirmationOutput CustomerConfirmationDetails { get; set; }
    }
}
