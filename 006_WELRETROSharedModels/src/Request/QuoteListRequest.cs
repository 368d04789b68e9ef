/*
 * Request envelope whose criteria start as a new QuoteListCriteria, so callers can set fields
 * directly.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class QuoteListRequest : BaseRequest
    {
        public QuoteListCriteria WebServicesCriteria { get; set; } = new QuoteListCriteria();
    }
}
