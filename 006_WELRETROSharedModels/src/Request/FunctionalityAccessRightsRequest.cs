/*
 * Uses CalendarEventsCountforToday as its payload type, the same one
 * CalendarEventsCountforTodayRequest carries.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class FunctionalityAccessRightsRequest : BaseRequest
    {

        public CalendarEventsCountforToday WebServicesCriteria { get; set; }
    }
}
