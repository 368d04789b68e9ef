/*
 * Carries a workers' comp code, an include-zero-rates flag and a state code, all as strings.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class WorkersCompCodesCriteria {
        
        public string WorkersCompCode {
            get;
            set;
        }
        
        public string IncludeZeroRates {
            get;
            set;
        }
        
        public string StateCode {
            get;
            set;
        }
    }
}
