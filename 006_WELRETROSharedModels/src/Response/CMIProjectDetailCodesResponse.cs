/*
 * Extends BaseResponse with CMIProjectDetailCodesOutput items serialized as repeated
 * ProjectDetailCodeInfo elements; the XML name comes from the attribute, not the property name.
 */
using System.Xml.Serialization;
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class CMIProjectDetailCodesResponse : BaseResponse
    {
        [XmlElement("ProjectDetailCodeInfo")]
        public CMIProjectDetailCodesOutput[] ProjectIProjectDetailCodeInfonfo { get; set; }
    }
}
