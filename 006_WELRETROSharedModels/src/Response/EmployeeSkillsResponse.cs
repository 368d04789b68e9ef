/*
 * EmployeeSkills items are serialized as repeated EmployeeSkillsInfo elements directly under this
 * BaseResponse subclass.
 */
using System.Xml.Serialization;
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class EmployeeSkillsResponse : BaseResponse
    {
        [XmlElement("EmployeeSkillsInfo")]
        public EmployeeSkills[] EmployeeSkills { get; set; }
    }
}
