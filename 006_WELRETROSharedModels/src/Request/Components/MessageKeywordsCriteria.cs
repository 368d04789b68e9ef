/*
 * Carries corp, location and staff ids; LocationStaffID uses a capital D, unlike most other types
 * here.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class MessageKeywordsCriteria {
        
        public string CorpCode {
            get;
            set;
        }
        
        public string LocCode {
            get;
            set;
        }
        
        public string LocationStaffID {
            get;
            set;
        }
    }
}
