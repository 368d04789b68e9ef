/*
 * Extends BaseResponse with an array of validated user profile details, which stays null unless it
 * is set.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;


namespace WELRETRO.Shared.Models.Response
{
    public class ValidatedUserProfilesResponse : BaseResponse
    {
        public ValidatedUserProfileDetails[] ValidatedUserProfileDetails { get; set; }
    }
}
