/*
 * Extends BaseResponse with CustomerInteractions items; XmlElement writes each as a repeated
 * CustomerInteractionDetails element with no enclosing wrapper.
 */
using System.Xml.Serialization;
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class CustomerInteractionsResponse : BaseResponse
    {
        [XmlElement("CustomerInteractionDetails")]
        public CustomerInteractions[] CustomerInteractionDetails { get; set; }
    }
}
