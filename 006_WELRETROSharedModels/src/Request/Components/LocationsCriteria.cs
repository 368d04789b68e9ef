/*
 * Carries corp, location and state filters plus an active-offices flag, all as strings.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class LocationsCriteria {
        
        public string CorpCode {
            get;
            set;
        }
        
        public string LocCode {
            get;
            set;
        }
        
        public string StateCode {
            get;
            set;
        }
        
        public string ActiveOfficesOnly {
            get;
            set;
        }
    }
}
