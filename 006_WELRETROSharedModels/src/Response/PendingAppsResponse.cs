/*
 * PendingAppsOutput items are serialized as repeated ApplicantInfo elements, so the XML name
 * differs from the property.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response
{
    public class PendingAppsResponse : BaseResponse
    {
        [XmlElement("ApplicantInfo")]
        public PendingAppsOutput[] PendingAppsOutput { get; set; }
    }
}
