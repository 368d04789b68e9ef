/*
 * Extends BaseResponse with one LocationStaffDetails object under a property of the same name.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class ValidateMobileUserResponse : BaseResponse
    {
        public LocationStaffDetails LocationStaffDetails { get; set; }
    }
}
