/*
 * Extends BaseResponse with Employees items, each written as a repeated EmployeeInfo element
 * without a wrapper.
 */
using System.Xml.Serialization;
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class EmployeesResponse : BaseResponse
    {
        [XmlElement("EmployeeInfo")]
        public Employees[] EmployeeInfo { get; set; }
    }
}
