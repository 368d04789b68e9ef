/*
 * Describes one tracked app action: the corp, location and staff it came from, an action name with
 * its value, and a time. All are strings, so ActionTime is text in the caller's format.
 */
namespace WELRETRO.Shared.Models.Request.Components {

    public class TrackAppActionCriteriaValues {

        public string CorpCode {
            get;
            set;
        }
        
        public string LocCode {
            get;
            set;
        }
        
        public string LocationStaffId {
            get;
            set;
        }
        
        /// <summary>
        /// Name and value form a free-form pair; nothing here limits which names are used.
        /// </summary>
        public string ActionName {
            get;
            set;
        }
        
        public string ActionValue {
            get;
            set;
        }
        
        public string ActionTime {
            get;
            set;
        }
    }
}
