/*
 * Carries one staff action on an onboarding applicant: ids, a declination reason, notes, the
 * workstation time and the applicant's contact data. All are strings, so ClientWorkstationTime is
 * whatever text the client sends.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class OnboardingApplicantCritieria {
        
        public string ApplicantId {
            get;
            set;
        }
        
        public string StaffId {
            get;
            set;
        }
        
        public string DeclinationReasonId {
            get;
            set;
        }
        
        public string CorpCode {
            get;
            set;
        }
        
        public string LocCode {
            get;
            set;
        }
        
        public string Notes {
            get;
            set;
        }
        
        public string ClientWorkstationTime {
            get;
            set;
        }
        
        public string EmployeeId {
            get;
            set;
        }
        
        /// <summary>
        /// Sent together with DeclinationReasonId and Notes; this type does not enforce how they
        /// combine.
        /// </summary>
        public string StaffActionInd {
            get;
            set;
        }
        
        public string ApplicantName {
            get;
            set;
        }
        
        /// <summary>
        /// The name is spelled as it is, and under XmlSerializer's default naming the element uses
        /// the same spelling.
        /// </summary>
        public string ApplicanEmail {
            get;
            set;
        }
        
        public string ApplicantEncryptId {
            get;
            set;
        }
    }
}
