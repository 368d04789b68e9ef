/*
 * Carries the context for recording a business rule override: corp, location, rule, staff, a
 * unique id and coordinates. All are strings, and UniqueId is not tied to any one record type
 * here.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class InsertBusinessRuleOverrideCriteria {
        
        public string CorpCode {
            get;
            set;
        }
        
        public string LocCode {
            get;
            set;
        }
        
        public string BusinessRuleId {
            get;
            set;
        }
        
        public string LocationStaffId {
            get;
            set;
        }
        
        public string UniqueId {
            get;
            set;
        }
        
        public string CurrentPositionLat {
            get;
            set;
        }
        
        public string CurrentPositionLong {
            get;
            set;
        }
    }
}
