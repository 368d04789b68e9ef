/*
 * BaseRequest fields plus a QuoteEmailRecipientsCriteria payload, null until a caller sets it.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class QuoteEmailRecipientsRequest : BaseRequest
    {
        public QuoteEmailRecipientsCriteria WebServicesCriteria { get; set; }

    }
}
