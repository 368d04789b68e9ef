/*
 * Carries the fields for creating a customer contact. Every member is a string, so phone numbers,
 * flags and coordinates travel as text and nothing here parses or checks them. Null members are
 * simply left unset.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class AddCustomerContactCriteria {
        
        /// <summary>
        /// Comes with CustomerNo, so the contact is tied to an existing customer record.
        /// </summary>
        public string CustomerContactId {
            get;
            set;
        }
        
        public string CustomerNo {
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
        
        public string Title {
            get;
            set;
        }
        
        public string Email {
            get;
            set;
        }
        
        /// <summary>
        /// Two work-phone fields: CustomerWorkPhone belongs to the customer and ContactWorkPhone to
        /// the contact, with ContactWorkPhoneExt as the contact's extension.
        /// </summary>
        public string CustomerWorkPhone {
            get;
            set;
        }
        
        public string ContactWorkPhone {
            get;
            set;
        }
        
        public string ContactWorkPhoneExt {
            get;
            set;
        }
        
        public string MobilePhone {
            get;
            set;
        }
        
        public string ContactFax {
            get;
            set;
        }
        
        public string SalesContact {
            get;
            set;
        }
        
        public string AccountsPayableContact {
            get;
            set;
        }
        
        /// <summary>
        /// These flags are strings, not bool, so the caller chooses the text that is sent.
        /// </summary>
        public string IncludeinARReport {
            get;
            set;
        }
        
        public string ActiveIndicator {
            get;
            set;
        }
        
        /// <summary>
        /// The latitude and longitude are strings, so their precision is whatever text the caller
        /// supplies.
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
