/*
 * Wraps one integer Count, which is zero until set.
 */
using WELRETRO.Shared.Models.Common.Components;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class TodayEvents
    {
        public int Count { get; set; }
    }
}
