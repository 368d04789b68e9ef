/*
 * Carries the customer search filters, including dates, status, postal code, paging and a
 * prospects-only flag, all as strings. Another class with the same name lives in
 * Request.Customer.Components, so a file that imports both namespaces has to qualify the name, as
 * CustomerRequest does.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class CustomerCriteria {
        
        public string CorpCode {
            get;
            set;
        }
        
        public string LocCode {
            get;
            set;
        }
        
        public string CustomerName {
            get;
            set;
        }
        
        public string LastUsedDate {
            get;
            set;
        }
        
        public string CreationDate {
            get;
            set;
        }
        
        public string Status {
            get;
            set;
        }
        
        public string PostalCode {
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
        
        public string CustomerNo {
            get;
            set;
        }
        
        public string ProspectsOnly {
            get;
            set;
        }
    }
}
