/*
 * Holds the fields shared by every request object that LFBaseClient builds for a client method.
 * ConvertToRequestType requires the method's parameter type to derive from this class. It copies
 * the connection, caller and output settings from WebServicesCriteria and the login codes from
 * LoginCredentials, then applies the Property tree.
 */
using Newtonsoft.Json;

namespace LFBaseClient.Models
{
    /// <summary>
    /// The dispatch code sets these properties by name and does not read their description
    /// attributes.
    /// </summary>
    public class BaseRequest
    {
        [ZalreRoComments(@" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("")]
        public string CallerMethod { get; set; }
        [ZalreRoComments(@" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("")]
        public string VendorEndpoint { get; set; }
        [ZalreRoComments(@" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("")]
        public string APIUsername { get; set; }
        [ZalreRoComments(@" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("")]
        public string APIPassword { get; set; }
        [ZalreRoComments(@" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("")]
        public string LocationTimeZone { get; set; }
        [ZalreRoComments(@" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("")]

        public string JSONOutput { get; set; }
        [ZalreRoComments(@" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("")]
        public string JSONOutputFolder { get; set; }
        [ZalreRoComments(@"Corp Code")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("")]
        public string LoginCorpCode { get; set; }
        [ZalreRoComments(@"Loc Code")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("")]
        public string LoginLocCode { get; set; }

        /// <summary>
        /// These two carry no attributes and are not part of the shared-field copy, but a matching
        /// key in the Property tree can still set them.
        /// </summary>
        public string SimulateTestMode { get; set; }
        public string SimulateErrorEvery { get; set; }
    }
}
