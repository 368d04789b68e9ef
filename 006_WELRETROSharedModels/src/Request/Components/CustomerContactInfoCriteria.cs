/*
 * Carries one customer contact id as a string.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class CustomerContactInfoCriteria {
        
        public string CustomerContactId {
            get;
            set;
        }
    }
}
