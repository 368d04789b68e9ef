/*
 * Root of the request XML. SyncLFMethodXML deserializes it, and ConvertToRequestType reads its
 * login codes and criteria.
 */
namespace LFBaseClient.Models
{
    public class WebServicesInput
    {
        [ZalreRoComments(@" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("")]
        public LoginCrendentials LoginCredentials { get; set; }

        [ZalreRoComments(@" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("")]
        public WebServicesCriteria WebServicesCriteria { get; set; }
    }
}
