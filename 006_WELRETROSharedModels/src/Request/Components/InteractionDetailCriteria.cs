/*
 * Carries one interaction id as a string.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class InteractionDetailCriteria {
        
        public string InteractionId {
            get;
            set;
        }
    }
}
