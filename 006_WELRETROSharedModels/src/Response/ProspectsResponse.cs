/*
 * ProspectDetails items are serialized as repeated CustomerDetails elements directly under this
 * BaseResponse subclass.
 */
using System.Xml.Serialization;
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class ProspectsResponse : BaseResponse
    {
        [XmlElement("CustomerDetails")]
        public ProspectDetails[] CustomerDetails { get; set; }
    }
}
