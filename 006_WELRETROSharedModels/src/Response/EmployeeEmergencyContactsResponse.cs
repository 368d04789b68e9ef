/*
 * EmployeeEmergencyContactInfo is an alias for the Employee.Components EmergencyContactDetails
 * type, so the array holds those records, each serialized as a repeated
 * EmployeeEmergencyContactsInfo element without a wrapper.
 */
using System.Xml.Serialization;
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;
using EmployeeEmergencyContactInfo = WELRETRO.Shared.Models.Response.Employee.Components.EmergencyContactDetails;

namespace WELRETRO.Shared.Models.Response
{
    public class EmployeeEmergencyContactsResponse : BaseResponse
    {
        [XmlElement("EmployeeEmergencyContactsInfo")]
        public EmployeeEmergencyContactInfo[] EmployeeEmergencyContactsInfo { get; set; }
    }
}
