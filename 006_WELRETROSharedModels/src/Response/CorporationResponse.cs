/*
 * Extends BaseResponse with CorpDetails items, written by XmlSerializer as repeated CorpDetails
 * elements without a wrapper.
 */
using System.Xml.Serialization;
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class CorporationResponse : BaseResponse
    {
        [XmlElement("CorpDetails")]
        public CorpDetails[] CorpDetails { get; set; }
    }
}
