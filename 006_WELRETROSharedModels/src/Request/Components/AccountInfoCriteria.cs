/*
 * Identifies one account by corp code, location code and customer number, all as unchecked
 * strings.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class AccountInfoCriteria {
        
        public string CorpCode {
            get;
            set;
        }
        
        public string LocCode {
            get;
            set;
        }
        
        public string CustomerNo {
            get;
            set;
        }
    }
}
