/*
 * BaseRequest fields plus a GetQuoteDetailsCriteria payload, null by default.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class GetQuoteDetailsRequest : BaseRequest
    {
        public GetQuoteDetailsCriteria WebServicesCriteria { get; set; }

    }
}
