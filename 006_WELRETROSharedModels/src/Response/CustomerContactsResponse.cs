/*
 * ContactInfo here is an alias for FullCustomerContactInfo, so the array holds full contact
 * records, each serialized as a repeated ContactInfo element without a wrapper.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;
using ContactInfo = WELRETRO.Shared.Models.Response.Components.FullCustomerContactInfo;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response
{
    public class CustomerContactsResponse : BaseResponse
    {
        [XmlElement("ContactInfo")]
        public ContactInfo[] ContactInfo { get; set; }
    }
}
