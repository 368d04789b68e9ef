/*
 * Extends BaseResponse with MessageTemplateSummary items, each serialized as a repeated
 * MessageTemplateDetails element without a wrapper.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response
{
    public class MessageTemplateResponse : BaseResponse
    {
        [XmlElement("MessageTemplateDetails")]
        public MessageTemplateSummary[] MessageTemplateDetails { get; set; }
    }
}
