/*
 * Carries a caller name and extra values; each AdditionalCriteria item becomes its own repeated
 * element.
 */
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Request.Components
{
    public class DropdownCriteria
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
