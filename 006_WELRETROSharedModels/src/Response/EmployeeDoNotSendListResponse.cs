/*
 * Extends BaseResponse with DoNotSendInfo items serialized as repeated DoNotSendInfo elements
 * directly under the response.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response
{
    public class EmployeeDoNotSendListResponse : BaseResponse
    {
        [XmlElement("DoNotSendInfo")]
        public DoNotSendInfo[] DoNotSendInfo { get; set; }
    }
}
