/*
 * Carries a quote number and one line item id within it.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class GetQuoteDetailsCriteria {
        
        public string QuoteNo {
            get;
            set;
        }
        
        public string QuoteLineItemId {
            get;
            set;
        }
    }
}
