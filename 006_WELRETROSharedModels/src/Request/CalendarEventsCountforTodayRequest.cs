/*
 * Carries a CalendarEventsCountforToday object as its criteria; FunctionalityAccessRightsRequest
 * uses that same type for its payload.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class CalendarEventsCountforTodayRequest : BaseRequest
    {
        public CalendarEventsCountforToday WebServicesCriteria { get; set; }
    }
}
