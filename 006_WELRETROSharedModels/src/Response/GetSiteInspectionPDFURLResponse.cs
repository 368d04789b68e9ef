/*
 * Extends BaseResponse with site inspection PDF URL entries, each written as a repeated
 * SiteInspectionPDFURLInfo element without a wrapper.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response
{
    public class GetSiteInspectionPDFURLResponse : BaseResponse
    {
        [XmlElement("SiteInspectionPDFURLInfo")]
        public SiteInspectionPDFURL[] SiteInspectionPDFURLInfo { get; set; }
    }
}
