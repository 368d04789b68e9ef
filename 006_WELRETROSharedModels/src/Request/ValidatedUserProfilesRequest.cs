/*
 * Sends profile details as an array that starts empty, not null; arrays have a fixed size, so
 * callers assign a new array to add entries.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class ValidatedUserProfilesRequest : BaseRequest
    {
        public ValidatedUserProfileDetails[] WebServicesCriteria { get; set; } = new ValidatedUserProfileDetails[0];
    }
}
