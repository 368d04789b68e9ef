/*
 * Carries a customer number and a batch number, both as strings.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class CustomerCollectionNotesCriteria {
        
        public string CustomerNo {
            get;
            set;
        }
        
        public string BatchNo {
            get;
            set;
        }
    }
}
