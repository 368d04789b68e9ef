/*
 * Extends BaseResponse with QuoteEmailLogInfo items, each written as a repeated QuoteEmailLogInfo
 * element with no wrapper.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response
{
    public class QuoteEmailLogsResponse : BaseResponse
    {
        [XmlElement("QuoteEmailLogInfo")]
        public QuoteEmailLogInfo[] QuoteEmailLogInfo { get; set; }
    }
}
