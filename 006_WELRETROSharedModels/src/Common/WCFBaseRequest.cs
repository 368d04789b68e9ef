/*
 * Common request fields: a web app request id, a token, and the login corp, location and staff
 * identifiers.
 */
namespace WELRETRO.Shared.Models.Common
{
    public class WCFBaseRequest
    {
        public string WebAppRequestId { get; set; }
        public string Token { get; set; }
        public string LoginCorpCode { get; set; }
        public string LoginLocCode { get; set; }
        public string LoginLocationStaffId { get; set; }
    }
}
