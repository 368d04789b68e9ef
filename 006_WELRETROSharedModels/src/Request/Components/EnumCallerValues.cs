/*
 * Holds fixed caller names as string constants in a plain class, not an enum, so any string is
 * accepted wherever these are used. There are four VALIDATE_WORK_ORDER_ values and twelve PICKER_
 * values. Being const, the values are compiled into each assembly that uses them, so a change here
 * takes effect only after those assemblies are rebuilt.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class EnumCallerValues {
        
        /// <summary>
        /// The value is "CUSTOMER" without the prefix the constant's name has.
        /// </summary>
        public const string VALIDATE_WORK_ORDER_CUSTOMER = "CUSTOMER";
        
        /// <summary>
        /// Differs from PICKER_CUSTOMER_JOBS by one letter, so the two are easy to mix up.
        /// </summary>
        public const string VALIDATE_WORK_ORDER_CUSTOMER_JOB = "CUSTOMER_JOB";
        
        public const string VALIDATE_WORK_ORDER_EMPLOYEE = "EMPLOYEE";
        
        public const string VALIDATE_WORK_ORDER_HEADER = "WORK_ORDER_HEADER";
        
        /// <summary>
        /// From here the constants name picker lists; each value is the uppercase text itself.
        /// </summary>
        public const string PICKER_STATE_CODES = "STATE_CODES";
        
        public const string PICKER_MARKETING_SOURCE = "MARKETING_SOURCE";
        
        public const string PICKER_INDUSTRY_CATEGORIES = "INDUSTRY_CATEGORIES";
        
        public const string PICKER_CORPORATION = "CORPORATION";
        
        public const string PICKER_LOCATION_INFO = "LOCATION_INFO";
        
        public const string PICKER_LOCATION_STAFF = "LOCATION_STAFF";
        
        public const string PICKER_CUSTOMER_CONTACTS = "CUSTOMER_CONTACTS";
        
        public const string PICKER_PAYROLL_PERIODS = "PAYROLL_PERIODS";
        
        public const string PICKER_CUSTOMER_JOBS = "CUSTOMER_JOBS";
        
        public const string PICKER_INTERACTION_TYPES = "INTERACTION_TYPES";
        
        public const string PICKER_BUSINESS_RULES = "BUSINESS_RULES";
        
        public const string PICKER_REMINDER_MINUTES = "REMINDER_MINUTES";
    }
}
