/*
 * Extends BaseResponse with one TodayEvents object, under a property of the same name.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class CalendarEventsCountforTodayResponse : BaseResponse
    {
        public TodayEvents TodayEvents { get; set; }
    }
}
