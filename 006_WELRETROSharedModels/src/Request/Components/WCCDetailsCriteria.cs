/*
 * Carries a workers' comp code and a state code as strings.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class WCCDetailsCriteria {
        
        public string WorkersCompCode {
            get;
            set;
        }
        
        public string StateCode {
            get;
            set;
        }
    }
}
