/*
 * A standalone input with no base class that holds only a WebAppRequestID string.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.Request
{
    public class GetWebAppRequestInput
    {
        public string WebAppRequestID { get; set; }
    }
}
