/*
 * CustomerQuotes items are serialized as repeated CustomerQuoteDetails elements directly under
 * this BaseResponse subclass, without a wrapper.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response
{
    public class CustomerQuotesResponse : BaseResponse
    {
        [XmlElement("CustomerQuoteDetails")]
        public CustomerQuotes[] CustomerQuotes { get; set; }
    }
}
