/*
 * Extends BaseResponse with CMICompaniesOutput items, each serialized as a repeated CompanyInfo
 * element without a wrapper.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response
{
    public class CMICompaniesResponse : BaseResponse
    {
        [XmlElement("CompanyInfo")]
        public CMICompaniesOutput[] CompanyInfo { get; set; }
    }
}
