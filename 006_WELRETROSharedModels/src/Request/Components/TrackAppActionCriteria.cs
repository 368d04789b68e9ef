/*
 * Wraps tracked app actions, writing each array item as its own ActionInfo element.
 */
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Request.Components
{
    public class TrackAppActionCriteria
    {

        [XmlElement("ActionInfo")]
        public TrackAppActionCriteriaValues[] ActionInfo {
            get;
            set;
        }
    }
}
