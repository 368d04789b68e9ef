/*
 * Extends BaseResponse with one QuotesCalculatorInfo object, exposed as QuotesInfo, as payload.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class QuotesCalculatorResponse : BaseResponse
    {
        public QuotesCalculatorInfo QuotesInfo { get; set; }
    }
}
