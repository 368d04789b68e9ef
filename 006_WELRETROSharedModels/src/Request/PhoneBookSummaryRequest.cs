/*
 * BaseRequest fields plus a PhoneBookCriteria payload, null until a caller assigns it.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class PhoneBookSummaryRequest : BaseRequest
    {
        public PhoneBookCriteria WebServicesCriteria { get; set; }
    }
}
