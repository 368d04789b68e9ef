/*
 * BaseRequest fields plus a CalendarEventsCriteria payload, which is null by default.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class CalendarEventsRequest : BaseRequest
    {
        public CalendarEventsCriteria WebServicesCriteria { get; set; }

    }
}
