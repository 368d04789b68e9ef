/*
 * BaseRequest fields plus an ExpModCriteria payload, null by default.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class ExpModRequest : BaseRequest
    {
        public ExpModCriteria WebServicesCriteria { get; set; }
    }
}
