/*
 * Wraps device properties, writing each array item as its own PropertyInfo element.
 */
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Request.Components
{
    public class TrackAppDeviceInfoCriteria
    {

        [XmlElement("PropertyInfo")]
        public TrackAppDeviceInfoCriteriaValues[] PropertyInfo {
            get;
            set;
        }
    }
}
