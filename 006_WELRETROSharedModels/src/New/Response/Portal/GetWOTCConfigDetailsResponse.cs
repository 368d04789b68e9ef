/*
 * Carries WOTC configuration, a username and a password, as two strings in a BaseResponse.
 */
using WELRETRO.Shared.Models.New.Response.Common;

namespace WELRETRO.Shared.Models.New.Response.Portal
{
    public class GetWOTCConfigDetailsResponse : BaseResponse
    {
        public string WOTCUsername { get; set; }
        public string WOTCPassword { get; set; }
    }
}
