/*
 * Request criteria: the inherited BaseRequest fields, with CallerMethod choosing the client
 * method, plus the Property array that holds the request payload.
 */
namespace LFBaseClient.Models
{
    public class WebServicesCriteria : BaseRequest
    {
        [ZalreRoComments(@" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("")]
        public Property[] PropertyList { get; set; }
    }
}
