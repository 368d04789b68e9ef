/*
 * Extends BaseResponse with CMIProjectsOutput items, each serialized as a repeated ProjectInfo
 * element without a wrapper.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response
{
    public class CMIProjectsResponse : BaseResponse
    {
        [XmlElement("ProjectInfo")]
        public CMIProjectsOutput[] ProjectInfo { get; set; }
    }
}
