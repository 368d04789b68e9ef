/*
 * Carries only the location staff id, as a string.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class CalendarEventsCountforToday {
        
        public string LocationStaffId {
            get;
            set;
        }
    }
}
