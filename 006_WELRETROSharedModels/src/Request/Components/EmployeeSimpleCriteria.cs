/*
 * Carries an employee id and a batch number, both as strings.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class EmployeeSimpleCriteria {
        
        public string EmployeeId {
            get;
            set;
        }
        
        public string BatchNo {
            get;
            set;
        }
    }
}
