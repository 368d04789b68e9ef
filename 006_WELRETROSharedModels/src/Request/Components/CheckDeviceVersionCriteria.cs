/*
 * Carries the staff id, build number and app id as strings; note the capital D in LocationStaffID.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class CheckDeviceVersionCriteria {
        
        public string LocationStaffID {
            get;
            set;
        }
        
        public string BuildNo {
            get;
            set;
        }
        
        public string AppId {
            get;
            set;
        }
    }
}
