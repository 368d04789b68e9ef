/*
 * Extends BaseResponse with one GetQuoteDetailsOutput object, exposed as QuoteInfo, as payload.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class GetQuoteDetailsResponse : BaseResponse
    {
        public GetQuoteDetailsOutput QuoteInfo { get; set; }
    }
}
