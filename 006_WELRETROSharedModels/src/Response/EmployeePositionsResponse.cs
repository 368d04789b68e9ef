/*
 * EmployeePositions items are serialized as repeated EmployeePositionsInfo elements, so the XML
 * name differs from the property name.
 */
using System.Xml.Serialization;
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class EmployeePositionsResponse : BaseResponse
    {
        [XmlElement("EmployeePositionsInfo")]
        public EmployeePositions[] EmployeePositions { get; set; }
    }
}
