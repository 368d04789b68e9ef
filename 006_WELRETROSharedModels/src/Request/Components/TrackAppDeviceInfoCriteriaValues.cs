/*
 * Carries one device property as a name and value pair of strings.
 */
namespace WELRETRO.Shared.Models.Request.Components {

    public class TrackAppDeviceInfoCriteriaValues {

        public string PropertyName {
            get;
            set;
        }
        
        public string PropertyValue {
            get;
            set;
        }
    }
}
