/*
 * Carries a mobile user's identity, account, office type, device authorisation and state. All
 * members are strings, and AuthorizedDevice is a text flag rather than a bool.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class ValidateMobileUserCriteria {
        
        /// <summary>
        /// One combined corp-and-location code, not separate CorpCode and LocCode as in other
        /// types.
        /// </summary>
        public string CorpLocCode {
            get;
            set;
        }
        
        /// <summary>
        /// Both the staff id and a separate visual id are carried.
        /// </summary>
        public string LocationStaffId {
            get;
            set;
        }
        
        public string LocationStaffVisualId {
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
        
        public string Accountid {
            get;
            set;
        }
        
        public string AccountName {
            get;
            set;
        }
        
        public string OfficeTypeId {
            get;
            set;
        }
        
        public string AuthorizedDevice {
            get;
            set;
        }
        
        public string DeviceKey {
            get;
            set;
        }
        
        public string StateCode {
            get;
            set;
        }
    }
}
