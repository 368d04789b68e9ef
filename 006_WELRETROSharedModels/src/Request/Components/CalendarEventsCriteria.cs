/*
 * Carries only a starting date, as an unparsed string.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class CalendarEventsCriteria {
        
        public string CalendarEventsDateFrom {
            get;
            set;
        }
    }
}
