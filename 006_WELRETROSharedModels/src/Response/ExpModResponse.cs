/*
 * Extends BaseResponse with one ExpMod object, exposed as ExpModInfo, as payload.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class ExpModResponse : BaseResponse
    {
        public ExpMod ExpModInfo { get; set; }
    }
}
