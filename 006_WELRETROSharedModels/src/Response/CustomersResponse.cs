/*
 * Extends BaseResponse with CustomerDetails items written as repeated CustomerDetails elements
 * without a wrapping array element.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response
{
    public class CustomersResponse : BaseResponse
    {
        [XmlElement("CustomerDetails")]
        public CustomerDetails[] CustomerDetails { get; set; }
    }
}
