/*
 * Builds its BaseRequest by passing true to the base constructor and adds a criteria property
 * spelled WebServiceCriteria, not WebServicesCriteria.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class CheckDeviceVersionRequest : BaseRequest
    {
        public CheckDeviceVersionRequest() : base (true)
        {
        }
        public CheckDeviceVersionCriteria WebServiceCriteria { get; set; }

    }
}
