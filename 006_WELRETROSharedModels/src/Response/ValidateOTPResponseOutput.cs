/*
 * Extends BaseResponse with a boolean OTPVerified, portal user id and password strings, and its
 * own ErrorMessage string.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.Response
{
    public class ValidateOTPResponseOutput : BaseResponse
    {
        public bool OTPVerified { get; set; }
        public string PortalUserId { get; set; }
        public string PortalPassword { get; set; }
        public string ErrorMessage { get; set; }
    }
}
