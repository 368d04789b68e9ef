/*
 * Carries an employee id, a caller indicator and a skill description text, all as strings.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class EmployeeSkillsCriteria {
        
        public string EmployeeId {
            get;
            set;
        }
        
        public string CallerInd {
            get;
            set;
        }
        
        public string EmployeeSkillDescription {
            get;
            set;
        }
    }
}
