/*
 * Extends BaseResponse with WorkersCompCodesOutput items, each serialized as a repeated
 * WorkersCompCodeInfo element without a wrapper.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response
{
    public class WorkersCompCodesResponse : BaseResponse
    {
        [XmlElement("WorkersCompCodeInfo")]
        public WorkersCompCodesOutput[] WorkersCompCodeInfo { get; set; }
    }
}
