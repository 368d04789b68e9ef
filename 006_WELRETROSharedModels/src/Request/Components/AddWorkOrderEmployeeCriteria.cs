/*
 * Describes one employee on a work order: the employee, the skill used, five safety gear values
 * and a position. Every member is a string, so the gear values are whatever text the caller sets.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class AddWorkOrderEmployeeCriteria {
        
        public string EmployeeId {
            get;
            set;
        }
        
        public string EmployeeSkillId {
            get;
            set;
        }

        /// <summary>
        /// HardHat, Shoes, Gloves, Glass and SafetyVest are separate strings, one for each item.
        /// </summary>
        public string HardHat
        {
            get;
            set;
        }

        public string Shoes
        {
            get;
            set;
        }

        public string Gloves
        {
            get;
            set;
        }

        public string Glass
        {
            get;
            set;
        }

        public string SafetyVest
        {
            get;
            set;
        }
        
        /// <summary>
        /// Each employee entry also carries its own coordinates.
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
