/*
 * BaseRequest fields plus a CustomerQuotesCriteria payload, left null until a caller sets it.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class CustomerQuotesRequest : BaseRequest
    {
        public CustomerQuotesCriteria WebServicesCriteria { get; set; }
    }
}
