/*
 * Holds a portal user id and password, a record type code, an access id and a token, all strings.
 */
namespace WELRETRO.Shared.Models.New.Request.Login.Components
{
    public class LoginCriteria
    {
        public string PortalUserId { get; set; }

        public string PortalPassword { get; set; }

        public string RecordTypeInd { get; set; }
        public string AccessID { get; set; }
        public string Token { get; set; }
    }
}
