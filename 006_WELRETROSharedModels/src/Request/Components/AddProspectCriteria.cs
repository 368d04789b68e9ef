/*
 * Carries the fields for adding a prospect: identity, contact details, a postal address and
 * classification values. Every member is an unchecked string, and missing ones stay null.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class AddProspectCriteria {
        
        /// <summary>
        /// Goes out with the add request even though the other fields describe a new record.
        /// </summary>
        public string CustomerNo {
            get;
            set;
        }
        
        public string CustomerName {
            get;
            set;
        }
        
        public string PhoneNo {
            get;
            set;
        }
        
        public string Email {
            get;
            set;
        }
        
        public string Website {
            get;
            set;
        }
        
        /// <summary>
        /// Two address lines are followed by City, State and PostalCode as separate strings.
        /// </summary>
        public string Address1 {
            get;
            set;
        }
        
        public string Address2 {
            get;
            set;
        }
        
        public string City {
            get;
            set;
        }
        
        public string State {
            get;
            set;
        }
        
        public string PostalCode {
            get;
            set;
        }
        
        /// <summary>
        /// Industry and marketing source are free text here with no link to any picker list.
        /// </summary>
        public string PrimaryIndustry {
            get;
            set;
        }
        
        public string MarketingSource {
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
