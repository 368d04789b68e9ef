/*
 * Carries the phone book search filters: FindByInd, person name, location, phone number, an
 * all-franchises flag and a page number. Which filters are read is not decided in this type, and
 * all of them are plain strings.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class PhoneBookCriteria {
        
        public string FindByInd {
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
        
        public string LocCode {
            get;
            set;
        }
        
        public string CorpCode {
            get;
            set;
        }
        
        public string LocationName {
            get;
            set;
        }
        
        public string PhoneNumber {
            get;
            set;
        }
        
        public string IncludeAllFranchises {
            get;
            set;
        }
        
        public string PageNo {
            get;
            set;
        }
    }
}
