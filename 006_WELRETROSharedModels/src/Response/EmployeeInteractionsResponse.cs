/*
 * Extends BaseResponse with EmployeeInteractionDetails items, written as repeated
 * EmployeeInteractionDetails elements rather than inside an array wrapper.
 */
using System.Xml.Serialization;
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class EmployeeInteractionsResponse : BaseResponse
    {
        [XmlElement("EmployeeInteractionDetails")]
        public EmployeeInteractionDetails[] EmployeeInteractionDetails { get; set; }
    }
}
