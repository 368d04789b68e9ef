/*
 * Describes one usage record: corp, location and staff, a functionality name, a count and a date.
 * All are strings, so a count of twelve is sent as "12" and nothing here adds up repeated names.
 */
namespace WELRETRO.Shared.Models.Request.Components {

    public class TrackAppUsageCriteriaValues {
        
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

        public string FunctionalityName {
            get;
            set;
        }

        public string UsageCount {
            get;
            set;
        }

        public string UsageDate {
            get;
            set;
        }
    }
}
