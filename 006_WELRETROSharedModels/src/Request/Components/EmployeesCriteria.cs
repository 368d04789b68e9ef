/*
 * Carries the employee search filters: corp and location, identity, status, dates, skills, paging
 * and list-based matching. Every member is a string, so flags, dates and page numbers are text and
 * nothing here checks their format. Null members are simply not filled in.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class EmployeesCriteria {
        
        public string CorpCode {
            get;
            set;
        }
        
        public string LocCode {
            get;
            set;
        }
        
        public string EmployeeId {
            get;
            set;
        }
        
        /// <summary>
        /// IncludeInactive and StatusInd are separate strings and can both be set.
        /// </summary>
        public string IncludeInactive {
            get;
            set;
        }
        
        public string StatusInd {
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
        
        public string LastWorkedDate {
            get;
            set;
        }
        
        public string ApplicationDate {
            get;
            set;
        }
        
        public string SkillDescription {
            get;
            set;
        }
        
        /// <summary>
        /// The member name is kept exactly as spelled, because under XmlSerializer's default naming
        /// it is also the element name.
        /// </summary>
        public string CertficationDescription {
            get;
            set;
        }
        
        public string PageNo {
            get;
            set;
        }
        
        public string SSN {
            get;
            set;
        }
        
        public string PhoneNo {
            get;
            set;
        }
        
        /// <summary>
        /// A list packed into one string, so the caller must join several credentials into one
        /// value; CredentialMatchInd travels with it.
        /// </summary>
        public string CredentialsList {
            get;
            set;
        }
        
        public string CredentialMatchInd {
            get;
            set;
        }
        
        /// <summary>
        /// Positions use the same list-and-indicator pair as credentials.
        /// </summary>
        public string PositionList {
            get;
            set;
        }
        
        public string PositionMatchInd {
            get;
            set;
        }
        
        /// <summary>
        /// Another flag sent as text.
        /// </summary>
        public string ApplicantsOnly {
            get;
            set;
        }
    }
}
