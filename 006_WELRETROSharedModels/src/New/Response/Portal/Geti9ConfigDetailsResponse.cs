/*
 * Carries i9 configuration, a customer GUID and a username, as two strings in a BaseResponse.
 */
using WELRETRO.Shared.Models.New.Response.Common;

namespace WELRETRO.Shared.Models.New.Response.Portal
{
    public class Geti9ConfigDetailsResponse: BaseResponse
    {
        public string i9CustomerGUID { get; set; }
        public string i9Username { get; set; }
    }
}
