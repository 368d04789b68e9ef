/*
 * WCFBaseRequest fields plus a single Text string, null until set.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.Request
{
    public class SanitizeStringWCFRequest : WCFBaseRequest
    {
        public string Text { get; set; }

    }
}
