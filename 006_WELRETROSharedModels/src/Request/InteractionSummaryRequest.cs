/*
 * Pairs the BaseRequest fields with an InteractionSummaryCriteria payload, which a fresh instance
 * leaves null.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class InteractionSummaryRequest : BaseRequest
    {
        public InteractionSummaryCriteria WebServicesCriteria { get; set; }
    }
}
