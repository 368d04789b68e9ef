/*
 * Carries the search filters for customer contacts: corp and location codes, customer, contact
 * name and customer name. The inactive flag and PageNo are strings too, so page two is sent as "2"
 * and nothing here parses it.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class CustomerContactsCriteria {
        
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
        
        public string FirstName {
            get;
            set;
        }
        
        public string LastName {
            get;
            set;
        }
        
        public string CustomerName {
            get;
            set;
        }
        
        public string IncludeInactiveAccounts {
            get;
            set;
        }
        
        public string PageNo {
            get;
            set;
        }
    }
}
