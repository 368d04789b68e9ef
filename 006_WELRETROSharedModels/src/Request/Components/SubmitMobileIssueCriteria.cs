/*
 * Carries a mobile issue report: build, issue type, priority, functionality id, description and
 * coordinates, all as strings. ProrityInd is kept as spelled, because under XmlSerializer's
 * default naming it is also the element name.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class SubmitMobileIssueCriteria {
        
        public string BuildNo {
            get;
            set;
        }
        
        public string IssueTypeInd {
            get;
            set;
        }
        
        public string ProrityInd {
            get;
            set;
        }
        
        public string FunctionalityId {
            get;
            set;
        }
        
        public string IssueDescription {
            get;
            set;
        }
        
        public string CurrentPositionLat {
            get;
            set;
        }
        
        public string CurrentPositionLong {
            get;
            set;
        }
    }
}
