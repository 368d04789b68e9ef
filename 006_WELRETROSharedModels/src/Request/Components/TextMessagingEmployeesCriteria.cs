/*
 * Carries the filters for choosing employees for a text message and the message itself. Every
 * member is a string, so lists, indicators, distances and dates are text and nothing here parses
 * or checks them.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class TextMessagingEmployeesCriteria {
        
        public string CorpCode {
            get;
            set;
        }
        
        public string LocCode {
            get;
            set;
        }
        
        public string LocationStaffId {
            get;
            set;
        }
        
        public string PostalCode {
            get;
            set;
        }
        
        /// <summary>
        /// Credential and position lists come as a packed string, each with its own match
        /// indicator.
        /// </summary>
        public string ExcludeAssignmentEmployees {
            get;
            set;
        }
        
        public string CredentialsList {
            get;
            set;
        }
        
        /// <summary>
        /// These names end in "sMatchInd" (CredentialsMatchInd), while EmployeesCriteria uses
        /// CredentialMatchInd, so under default naming the elements differ.
        /// </summary>
        public string CredentialsMatchInd {
            get;
            set;
        }
        
        public string PositionsList {
            get;
            set;
        }
        
        public string PositionsMatchInd {
            get;
            set;
        }
        
        /// <summary>
        /// Availability is given as days and shifts, each a single string.
        /// </summary>
        public string DaysAvailable {
            get;
            set;
        }
        
        public string ShiftsAvailable {
            get;
            set;
        }
        
        /// <summary>
        /// Target and SendTo are separate strings, and this type does not say how they combine.
        /// </summary>
        public string Target {
            get;
            set;
        }
        
        public string SendTo {
            get;
            set;
        }
        
        /// <summary>
        /// Drug test and background check each come as a flag plus a result string.
        /// </summary>
        public string DrugTest {
            get;
            set;
        }
        
        public string DrugTestResult {
            get;
            set;
        }
        
        public string BackgroundCheck {
            get;
            set;
        }
        
        public string BackgroundCheckResult {
            get;
            set;
        }
        
        /// <summary>
        /// Customer and job ids narrow the selection to one customer's job.
        /// </summary>
        public string CustomerNo {
            get;
            set;
        }
        
        public string CustomerJobId {
            get;
            set;
        }
        
        /// <summary>
        /// A distance held as text with no unit fixed here.
        /// </summary>
        public string MaxTravelDistance {
            get;
            set;
        }
        
        public string HasCar {
            get;
            set;
        }
        
        public string PayrollType {
            get;
            set;
        }
        
        /// <summary>
        /// DateFrom and DateTo form an unparsed range that nothing here orders.
        /// </summary>
        public string DateFrom {
            get;
            set;
        }
        
        public string DateTo {
            get;
            set;
        }
        
        /// <summary>
        /// The message text goes out in the same request as the filters.
        /// </summary>
        public string Message {
            get;
            set;
        }
    }
}
