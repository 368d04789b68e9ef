/*
 * Wraps the employees of a work order so that each array item becomes a repeated EmployeeInfo
 * element.
 */
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Request.Components
{
    public class AddWorkOrderEmployeeListCriteria
    {

        /// <summary>
        /// XmlElement on an array writes the items directly, with no enclosing array element.
        /// </summary>
        [XmlElement("EmployeeInfo")]
        public AddWorkOrderEmployeeCriteria[] EmployeeInfo {
            get;
            set;
        }
    }
}
