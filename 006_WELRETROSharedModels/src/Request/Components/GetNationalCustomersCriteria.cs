/*
 * Carries the national customer search filters (name, number and phone) plus an inactive flag and
 * a page number, all as strings.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class GetNationalCustomersCriteria {
        
        public string CustomerName {
            get;
            set;
        }
        
        public string CustomerNo {
            get;
            set;
        }
        
        public string CustomerPhone {
            get;
            set;
        }
        
        public string IncludeInactive {
            get;
            set;
        }
        
        public string PageNo {
            get;
            set;
        }
    }
}
