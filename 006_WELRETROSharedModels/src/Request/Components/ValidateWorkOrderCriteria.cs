/*
 * Carries a caller name and extra values, with each AdditionalCriteria item as a repeated element,
 * the same shape as DropdownCriteria.
 */
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Request.Components
{
    public class ValidateWorkOrderCriteria
    {

        public string Caller {
            get;
            set;
        }

        [XmlElement("AdditionalCriteria")]
        public string[] AdditionalCriteria {
            get;
            set;
        }
    }
}
