/*
 * Wraps usage records, writing each array item as its own FunctionalityInfo element.
 */
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Request.Components
{
    public class TrackAppUsageCriteria
    {

        [XmlElement("FunctionalityInfo")]
        public TrackAppUsageCriteriaValues[] FunctionalityInfo {
            get;
            set;
        }
    }
}
