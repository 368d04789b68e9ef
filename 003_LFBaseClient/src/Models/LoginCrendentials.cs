/*
 * Carries the login corp and location codes from the request XML. ConvertToRequestType copies both
 * into the matching BaseRequest properties.
 */
namespace LFBaseClient.Models
{
    public class LoginCrendentials
    {
        [ZalreRoComments(@" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("")]
        public string LoginCorpCode { get; set; }
        [ZalreRoComments(@" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("")]
        public string LoginLocCode { get; set; }
    }
}
