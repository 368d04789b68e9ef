/*
 * Carries prospect search filters (name, phone and EIN) plus a page number, all as strings.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class ProspectsCriteria {
        
        public string CustomerName {
            get;
            set;
        }
        
        public string PhoneNo {
            get;
            set;
        }

        public string EIN
        {
            get;
            set;
        }

        public string PageNo {
            get;
            set;
        }
    }
}
