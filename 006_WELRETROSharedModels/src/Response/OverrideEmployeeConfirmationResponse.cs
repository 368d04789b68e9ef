/*
 * Extends BaseResponse with one OverrideEmployeeConfirmationOutput object, exposed as
 * EmployeeConfirmationDetails, as payload.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class OverrideEmployeeConfirmationResponse : BaseResponse
    {
        public OverrideEmployeeConfirmationOutput EmployeeConfirmationDetails { get; set; }
    }
}
