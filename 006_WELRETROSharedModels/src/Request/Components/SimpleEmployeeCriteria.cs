/*
 * Carries one employee id as a string.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class SimpleEmployeeCriteria {
        
        public string EmployeeId {
            get;
            set;
        }
    }
}
