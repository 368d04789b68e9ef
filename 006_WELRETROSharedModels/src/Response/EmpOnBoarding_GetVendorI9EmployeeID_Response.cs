/*
 * Extends BaseResponse with vendor employee id details, each serialized as a repeated
 * VendorI9EmployeeID element with no wrapper.
 */
using WELRETRO.Shared.Models.Response.Components;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response
{
    public class EmpOnBoarding_GetVendorI9EmployeeID_Response : WELRETRO.Shared.Models.Common.BaseResponse
    {
        [XmlElement("VendorI9EmployeeID")]
        public EmpOnBoarding_GetVendorI9EmployeeID_Details[] VendorI9EmployeeID { get; set; }
    }
}
