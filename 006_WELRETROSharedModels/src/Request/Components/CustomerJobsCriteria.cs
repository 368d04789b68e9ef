/*
 * Carries a customer number, an optional job name and a batch number.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class CustomerJobsCriteria {
        
        public string CustomerNo {
            get;
            set;
        }

        public string JobName
        {
            get;
            set;
        }

        public string BatchNo {
            get;
            set;
        }
    }
}
