/*
 * BaseRequest fields plus a QuotesCalculatorCriteria payload, null by default.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class QuotesCalculatorRequest : BaseRequest
    {

        public QuotesCalculatorCriteria WebServicesCriteria { get; set; }
    }
}
