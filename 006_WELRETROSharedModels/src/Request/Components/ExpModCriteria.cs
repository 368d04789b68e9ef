/*
 * Carries the quote corp and location codes, state code and customer number as strings.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class ExpModCriteria {
        
        public string QuoteCorpCode {
            get;
            set;
        }
        
        public string QuoteLocCode {
            get;
            set;
        }
        
        public string StateCode {
            get;
            set;
        }
        
        public string CustomerNo {
            get;
            set;
        }
    }
}
