/*
 * Carries only the build number, as a string.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class DeviceAuthorizedCriteria {
        
        public string BuildNo {
            get;
            set;
        }
    }
}
