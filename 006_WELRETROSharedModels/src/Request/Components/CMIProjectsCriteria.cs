/*
 * Carries filters on phase, stage, county, postal code and last update date, plus a batch number.
 * All are strings, so the date is text in whatever format the caller chooses.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class CMIProjectsCriteria {
        
        public string PhaseCode {
            get;
            set;
        }
        
        public string StageCode {
            get;
            set;
        }
        
        public string CountyCode {
            get;
            set;
        }
        
        public string PostalCode {
            get;
            set;
        }
        
        public string LastUpdatedDate {
            get;
            set;
        }
        
        public string BatchNo {
            get;
            set;
        }
    }
}
