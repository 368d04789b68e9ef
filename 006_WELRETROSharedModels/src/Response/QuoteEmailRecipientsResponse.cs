/*
 * Extends BaseResponse with QuoteEmailRecipients items, each serialized as a repeated
 * QuoteEmailRecipients element without a wrapper.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response
{
    public class QuoteEmailRecipientsResponse : BaseResponse
    {
        [XmlElement("QuoteEmailRecipients")]
        public QuoteEmailRecipients[] QuoteEmailRecipients { get; set; }
    }
}
