/*
 * Has no members; its constructor passes true to the BaseRequest constructor.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.Request
{
    public class ScanKeywordsRequest : BaseRequest
    {
        public ScanKeywordsRequest() : base(true)
        {
        }
    }
}
