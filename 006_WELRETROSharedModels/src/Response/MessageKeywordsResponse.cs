/*
 * Extends BaseResponse with MessageKeywordsSummary items, each serialized as a repeated
 * MessageKeywordsDetails element without a wrapper.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response
{
    public class MessageKeywordsResponse : BaseResponse
    {
        [XmlElement("MessageKeywordsDetails")]
        public MessageKeywordsSummary[] MessageKeywordsDetails { get; set; }
    }
}
