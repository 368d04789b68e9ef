/*
 * Carries a company id, an optional project id and a batch number, all as strings.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class CMICompaniesCriteria {
        
        public string CompanyId {
            get;
            set;
        }

        public string ProjectId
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
