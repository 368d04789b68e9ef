/*
 * Carries corp and location codes plus a customer number, all as strings.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class OutstandingInvoiceCriteria {
        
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
