/*
 * BaseRequest fields plus a WorkersCompCodesCriteria payload, null until assigned.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class WorkersCompCodesRequest : BaseRequest
    {
        public WorkersCompCodesCriteria WebServicesCriteria { get; set; }
    }
}
