/*
 * Extends BaseResponse with FunctionalityAccessRightsOutput items serialized as repeated
 * AccessRightsInfo elements with no wrapping element.
 */
using System.Xml.Serialization;
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class FunctionalityAccessRightsResponse : BaseResponse
    {
        [XmlElement("AccessRightsInfo")]
        public FunctionalityAccessRightsOutput[] AccessRightsInfo { get; set; }
    }
}
