/*
 * Extends BaseResponse with CustomerDetails items serialized as repeated CustomerInfo elements
 * directly under the response.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response
{
    public class CustomerDetailsResponse : BaseResponse
    {
        [XmlElement("CustomerInfo")]
        public CustomerDetails[] CustomerInfo { get; set; }
    }
}
