/*
 * BaseRequest fields plus an InteractionDetailCriteria payload, null until assigned.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class InteractionDetailsRequest : BaseRequest
    {
        public InteractionDetailCriteria WebServicesCriteria { get; set; }
    }
}
