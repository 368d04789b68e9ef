/*
 * BaseRequest fields plus a MessageKeywordsCriteria payload, null until a caller assigns it.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class MessageKeywordsRequest : BaseRequest
    {
        public MessageKeywordsCriteria WebServicesCriteria { get; set; }
    }
}
