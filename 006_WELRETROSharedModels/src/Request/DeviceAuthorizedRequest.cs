/*
 * BaseRequest fields plus a DeviceAuthorizedCriteria under the singular name WebServiceCriteria,
 * not WebServicesCriteria.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class DeviceAuthorizedRequest : BaseRequest
    {
        public DeviceAuthorizedCriteria WebServiceCriteria { get; set; }
    }
}
