/*
 * Carries the pending application filters: office and office type, applicant name, SSN, email,
 * status and a FromDate–ToDate range. All are strings, so the dates are unparsed text and the
 * range is not checked here.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class PendingAppsCritieria {
        
        public string CorpCode {
            get;
            set;
        }
        
        public string LocCode {
            get;
            set;
        }
        
        public string OfficeTypeInd {
            get;
            set;
        }
        
        public string FirstName {
            get;
            set;
        }
        
        public string LastName {
            get;
            set;
        }
        
        public string SSN {
            get;
            set;
        }
        
        public string Email {
            get;
            set;
        }
        
        public string StatusInd {
            get;
            set;
        }
        
        public string FromDate {
            get;
            set;
        }
        
        public string ToDate {
            get;
            set;
        }
    }
}
