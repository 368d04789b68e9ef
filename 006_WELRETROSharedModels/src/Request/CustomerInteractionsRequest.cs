/*
 * BaseRequest fields plus a CustomerInteractionsCriteria payload, which is null until the caller
 * assigns it.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class CustomerInteractionsRequest : BaseRequest
    {
        public CustomerInteractionsCriteria WebServicesCriteria { get; set; }
    }
}
