/*
 * Extends BaseResponse with ValidateWorkOrderMessagesOutput items, each serialized as a repeated
 * ValidationMessageInfo element with no enclosing wrapper.
 */
using System.Xml.Serialization;
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class ValidateWorkOrderMessagesResponse : BaseResponse
    {
        [XmlElement("ValidationMessageInfo")]
        public ValidateWorkOrderMessagesOutput[] ValidationMessageInfo { get; set; }
    }
}
