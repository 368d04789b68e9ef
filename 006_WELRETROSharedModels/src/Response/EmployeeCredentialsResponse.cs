/*
 * Extends BaseResponse with EmployeeCredentialsInfo items; XmlSerializer writes each one as a
 * repeated EmployeeCredentialsInfo element without a wrapper.
 */
using System.Xml.Serialization;
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class EmployeeCredentialsResponse : BaseResponse
    {
        [XmlElement("EmployeeCredentialsInfo")]
        public EmployeeCredentialsInfo[] EmployeeCredentialsInfo { get; set; }
    }
}
