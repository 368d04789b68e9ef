/*
 * BaseRequest fields plus a ProspectsCriteria payload, null until a caller assigns it.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class ProspectsRequest : BaseRequest
    {
        public ProspectsCriteria WebServicesCriteria { get; set; }
    }
}
