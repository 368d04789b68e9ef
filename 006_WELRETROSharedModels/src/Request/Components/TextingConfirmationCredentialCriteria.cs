/*
 * Carries a texting request that selects employees by date, skill and activity and sends a subject
 * with a message. All members are strings.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class TextingConfirmationCredentialCriteria {
        
        public string CorpCode {
            get;
            set;
        }
        
        public string LocCode {
            get;
            set;
        }
        
        /// <summary>
        /// DateInd goes with the DateFrom–DateTo range; the dates are not parsed or ordered here.
        /// </summary>
        public string DateInd {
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
        
        public string SkillDescription {
            get;
            set;
        }
        
        /// <summary>
        /// Subject and TextMessage are separate strings.
        /// </summary>
        public string Subject {
            get;
            set;
        }
        
        public string TextMessage {
            get;
            set;
        }
        
        /// <summary>
        /// EmployeesInd and IncludeInactive narrow the employees chosen, together with
        /// SkillDescription.
        /// </summary>
        public string EmployeesInd {
            get;
            set;
        }
        
        public string IncludeInactive {
            get;
            set;
        }
        
        public string LocationStaffId {
            get;
            set;
        }
        
        /// <summary>
        /// Coordinates are sent as strings, as in the other add and insert types.
        /// </summary>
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
