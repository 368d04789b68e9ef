/*
 * BaseRequest fields plus a WCCDetailsCriteria payload, null until a caller assigns it.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class WCCDetailsRequest : BaseRequest
    {
        public WCCDetailsCriteria WebServicesCriteria { get; set; }
    }
}
