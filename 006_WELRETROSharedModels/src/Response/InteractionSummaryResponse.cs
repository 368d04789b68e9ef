/*
 * InteractionSummary items are serialized as repeated InteractionDetails elements, so the XML name
 * differs from the element type.
 */
using System.Xml.Serialization;
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class InteractionSummaryResponse : BaseResponse
    {
        [XmlElement("InteractionDetails")]
        public InteractionSummary[] InteractionDetails { get; set; }
    }
}
