/*
 * Carries a work order header and, through Employees, the list of employees assigned to it. Header
 * fields are plain strings; the date, time and worker count are text and are not checked against
 * each other or against the number of entries in Employees.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class AddWorkOrderCriteria {
        
        public string WorkOrderNo {
            get;
            set;
        }
        
        public string WorkDate {
            get;
            set;
        }
        
        public string WorkTime {
            get;
            set;
        }
        
        /// <summary>
        /// The payroll period, customer, job and contact ids link the order to existing records.
        /// </summary>
        public string PayrollPeriodId {
            get;
            set;
        }
        
        public string CustomerNo {
            get;
            set;
        }
        
        public string CustomerJobId {
            get;
            set;
        }
        
        public string CustomerContactId {
            get;
            set;
        }
        
        /// <summary>
        /// A requested head count as text, such as "3", independent of how many employees are
        /// listed.
        /// </summary>
        public string WorkersRequested {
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

        /// <summary>
        /// When null no employee list is attached; when set, each worker appears as its own
        /// EmployeeInfo element.
        /// </summary>
        public AddWorkOrderEmployeeListCriteria Employees
        {
            get;
            set;
        }
    }
}
