/*
 * Extends BaseResponse with CMIProjectCategoryOutput items, each serialized as a repeated
 * ProjectCategoryInfo element without a wrapper.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response
{
    public class CMIProjectCategoryResponse : BaseResponse
    {
        [XmlElement("ProjectCategoryInfo")]
        public CMIProjectCategoryOutput[] ProjectCategoryInfo { get; set; }
    }
}
