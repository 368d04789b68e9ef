/*
 * The alias binds EmployeeDetails to the Employee.Components type; the property holds a single
 * object, so XmlElement only renames its element to EmployeeInfo.
 */
using System.Xml.Serialization;
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;
using EmployeeDetails = WELRETRO.Shared.Models.Response.Employee.Components.EmployeeDetails;

namespace WELRETRO.Shared.Models.Response
{
    public class EmployeeDetailsResponse : BaseResponse
    {
        [XmlElement("EmployeeInfo")]
        public EmployeeDetails EmployeeInfo { get; set; }
    }
}
