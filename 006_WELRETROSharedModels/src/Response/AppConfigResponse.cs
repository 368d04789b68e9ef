/*
 * Extends BaseResponse with AppConfigInfo items, which XmlSerializer writes as repeated
 * AppConfigInfo elements with no wrapping element.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response
{
    public class AppConfigResponse : BaseResponse
    {
        [XmlElement("AppConfigInfo")]
        public AppConfigInfo[] AppConfigInfo { get; set; }
    }
}
