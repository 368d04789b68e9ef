/*
 * Defines the outcome fields shared by response types. ResponseCode defaults to "S" and failure
 * outputs set it to "F", while ErrorDescription never returns null. The negative JsonProperty
 * orders make Json.NET write these two fields before the others.
 */
using Newtonsoft.Json;

namespace LFBaseClient.Models
{
    public class BaseResponse
    {
        [ZalreRoComments(@" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("")]
        [JsonProperty(Order = -3)]
        public string ResponseCode { get; set; } = "S";
        private string errorDescription = string.Empty;
        [ZalreRoComments(@" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("")]
        [JsonProperty(Order = -2)]
        public string ErrorDescription { get { return errorDescription ?? string.Empty; } set { errorDescription = value; } }


        [ZalreRoComments(@" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("")]
        public string Vendor { get; set; }

        [ZalreRoComments(@" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("")]
        public string ConfigSettings { get; set; }

        /// <summary>
        /// ConvertToResponseType does not copy this field.
        /// </summary>
        public string ErrorStage { get; set; }
    }
}
