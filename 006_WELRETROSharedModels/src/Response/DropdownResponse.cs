/*
 * Extends BaseResponse with DropDownInfo items serialized as repeated DropDownInfo elements with
 * no wrapper.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response
{
    public class DropdownResponse : BaseResponse
    {
        [XmlElement("DropDownInfo")]
        public DropDownInfo[] DropDownInfo { get; set; }
    }
}
