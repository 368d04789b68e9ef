/*
 * Holds one option: an id, a description and extra output strings.
 */
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class DropDownInfo
    {
        [XmlElement("ID")]
        public string Id { get; set; }

        public string Description { get; set; }
        /// <summary>
        /// XmlSerializer writes each array item as its own AdditionalOutput element, with no
        /// wrapping element around them.
        /// </summary>
        [XmlElement("AdditionalOutput")]
        public string[] AdditionalOutput { get; set; }
    }
}
