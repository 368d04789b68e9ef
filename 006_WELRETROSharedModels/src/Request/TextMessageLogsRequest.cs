/*
 * BaseRequest fields plus a TextMessageLogsCriteria payload, null until a caller assigns it.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class TextMessageLogsRequest : BaseRequest
    {
        public TextMessageLogsCriteria WebServicesCriteria { get; set; }
    }
}
