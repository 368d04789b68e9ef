/*
 * CustomerInfo is an alias for CustomerDetails, so the array holds CustomerDetails records, each
 * serialized as a repeated CustomerInfo element without a wrapper.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;
using CustomerInfo = WELRETRO.Shared.Models.Response.Components.CustomerDetails;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response
{
    public class GetNationalCustomersResponse : BaseResponse
    {
        [XmlElement("CustomerInfo")]
        public CustomerInfo[] CustomerInfo { get; set; }
    }
}
