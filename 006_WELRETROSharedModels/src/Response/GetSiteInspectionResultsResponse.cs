/*
 * Same SiteInspectionInfo array and XML layout as CreateSiteInspectionResponse, kept as a separate
 * response type.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response
{
    public class GetSiteInspectionResultsResponse : BaseResponse
    {
        [XmlElement("SiteInspectionInfo")]
        public SiteInspection[] SiteInspectionInfo { get; set; }
        
    }
}
