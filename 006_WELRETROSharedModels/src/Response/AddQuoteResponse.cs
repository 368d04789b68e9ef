/*
 * Extends BaseResponse with one AddQuoteOutput object, exposed as QuoteInfo, as its payload.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class AddQuoteResponse : BaseResponse
    {
        public AddQuoteOutput QuoteInfo { get; set; }
    }
}
