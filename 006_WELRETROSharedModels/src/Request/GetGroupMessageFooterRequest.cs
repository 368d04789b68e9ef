/*
 * Request envelope whose criteria start as a new, empty GetGroupMessageFooterCriteria, so callers
 * can set fields without creating it first.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class GetGroupMessageFooterRequest : BaseRequest
    {
        public GetGroupMessageFooterCriteria WebServicesCriteria { get; set; } = new GetGroupMessageFooterCriteria();
    }
}
