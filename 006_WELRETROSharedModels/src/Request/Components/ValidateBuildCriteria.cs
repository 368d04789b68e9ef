/*
 * Carries an action indicator and a build number as strings.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class ValidateBuildCriteria {
        
        public string ActionInd {
            get;
            set;
        }
        
        public string BuildNo {
            get;
            set;
        }
    }
}
