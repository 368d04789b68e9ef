/*
 * LocationDetails items in Details are serialized as repeated LocDetails elements under this
 * BaseResponse subclass.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response
{
    public class LocationListResponse : BaseResponse
    {
        [XmlElement("LocDetails")]
        public LocationDetails[] Details { get; set; }
    }
}
