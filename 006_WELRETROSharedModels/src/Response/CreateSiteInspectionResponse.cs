/*
 * Extends BaseResponse with site inspection records. With XmlSerializer, the XmlElement attribute
 * writes each array item as a repeated SiteInspectionInfo element directly under the response,
 * with no wrapping element.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response
{
    public class CreateSiteInspectionResponse : BaseResponse
    {
        [XmlElement("SiteInspectionInfo")]
        public SiteInspection [] SiteInspectionInfo { get; set; }
        
    }
}
