/*
 * Carries one customer number as a string.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class SimpleCriteria {
        
        public string CustomerNo {
            get;
            set;
        }
    }
}
