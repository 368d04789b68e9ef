/*
 * Extends BaseResponse with four string values for a portal sign-in: the user id, password,
 * database unique id and email.
 */
namespace WELRETRO.Shared.Models.New.Response.Customer.Components
{
    using WELRETRO.Shared.Models.New.Response.Common;
    using Newtonsoft.Json.Linq;

    public class GetLFPortalLoginCredentialsOutput : BaseResponse
    {
        public string portalUserId { get; set; }
        public string portalPassword { get; set; }
        public string databaseUniqueId { get; set; }
        public string portalEmail { get; set; }
    }
}
