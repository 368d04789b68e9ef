/*
 * Carries the applicant details checked against an onboarding invitation. Only PartialSSN is sent
 * here, not the full SSN that CreateOnboardingEviteCriteria carries; every other field is a plain
 * string.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class ValidateOnboardingEviteCriteria {
        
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
        
        public string PartialSSN {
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
        
        public string StaffId {
            get;
            set;
        }
    }
}
