/*
 * Extends BaseResponse with TextMessageLogsOutput items, each serialized as a repeated
 * TextMessageInfo element without a wrapper.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response
{
    public class TextMessageLogsResponse : BaseResponse
    {
        [XmlElement("TextMessageInfo")]
        public TextMessageLogsOutput[] TextMessageInfo { get; set; }
    }
}
