/*
 * Carries a record indicator and a business rule indicator, both as unchecked strings.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class BusinessRuleOverridesCriteria {
        
        public string RecordInd {
            get;
            set;
        }
        
        public string BusinessRuleInd {
            get;
            set;
        }
    }
}
