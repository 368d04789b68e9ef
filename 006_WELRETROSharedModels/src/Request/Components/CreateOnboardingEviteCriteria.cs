/*
 * Carries the applicant details for an onboarding invitation: name, location, identifiers, contact
 * data, comments and the staff id. SSN holds the full number as plain text, while
 * ValidateOnboardingEviteCriteria carries only PartialSSN. Phone and PhoneTypeInd travel as a
 * pair.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class CreateOnboardingEviteCriteria {
        
        public string FirstName {
            get;
            set;
        }
        
        public string MiddleName {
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
        
        public string SSN {
            get;
            set;
        }
        
        public string ApplicantId {
            get;
            set;
        }
        
        public string Email {
            get;
            set;
        }
        
        public string Phone {
            get;
            set;
        }
        
        public string PhoneTypeInd {
            get;
            set;
        }
        
        public string AdditionalComments {
            get;
            set;
        }
        
        public string StaffId {
            get;
            set;
        }
    }
}
