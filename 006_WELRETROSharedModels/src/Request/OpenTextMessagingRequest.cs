/*
 * Request envelope whose criteria start as a new OpenTextMessagingCriteria, so callers can set
 * fields directly.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class OpenTextMessagingRequest : BaseRequest
    {
        public OpenTextMessagingCriteria WebServicesCriteria { get; set; } = new OpenTextMessagingCriteria();
    }
}
