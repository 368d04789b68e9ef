/*
 * Carries the fields for creating an interaction tied to staff, customer, contact and employee
 * ids. All members are strings, so dates, times, flags and minute counts are passed as text with
 * no parsing or range checks here.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class AddInteractionCriteria {
        
        public string LocationStaffId {
            get;
            set;
        }
        
        public string InteractionId {
            get;
            set;
        }
        
        /// <summary>
        /// InteractionTypeId and InteractionTypeInd are separate members and both may be sent.
        /// </summary>
        public string InteractionTypeId {
            get;
            set;
        }
        
        public string InteractionTypeInd {
            get;
            set;
        }
        
        public string ShowinCalendar {
            get;
            set;
        }
        
        public string Subject {
            get;
            set;
        }
        
        public string Place {
            get;
            set;
        }
        
        public string Body {
            get;
            set;
        }
        
        /// <summary>
        /// The date, the start time and the end time are separate strings, and nothing here checks
        /// that EndTime comes after StartTime.
        /// </summary>
        public string InteractionDate {
            get;
            set;
        }
        
        public string StartTime {
            get;
            set;
        }
        
        public string EndTime {
            get;
            set;
        }
        
        public string Reminder {
            get;
            set;
        }
        
        /// <summary>
        /// The minute count is text, so fifteen minutes is sent as "15" next to the separate
        /// Reminder flag.
        /// </summary>
        public string ReminderMinutes {
            get;
            set;
        }
        
        public string AssignParticipants {
            get;
            set;
        }
        
        public string CustomerNo {
            get;
            set;
        }
        
        public string CustomerContactId {
            get;
            set;
        }
        
        public string EmployeeId {
            get;
            set;
        }
        
        /// <summary>
        /// Position is sent as latitude and longitude strings.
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
