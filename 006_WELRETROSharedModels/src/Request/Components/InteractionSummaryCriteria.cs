/*
 * Carries the interaction summary filters. CallerInd and UniqueId together pick the subject, and
 * the type, the DateFrom–DateTo range and the system-generated flag narrow it. All are strings, so
 * nothing checks that DateFrom comes before DateTo.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class InteractionSummaryCriteria {
        
        public string CorpCode {
            get;
            set;
        }
        
        public string LocCode {
            get;
            set;
        }
        
        public string CallerInd {
            get;
            set;
        }
        
        public string UniqueId {
            get;
            set;
        }
        
        public string InteractionTypeId {
            get;
            set;
        }
        
        public string DateFrom {
            get;
            set;
        }
        
        public string DateTo {
            get;
            set;
        }
        
        public string IncludeSystemGenerated {
            get;
            set;
        }
        
        public string BatchNo {
            get;
            set;
        }
    }
}
