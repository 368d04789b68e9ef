/*
 * Declares nothing beyond BaseRequest, so it carries only the base fields.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.Request
{
    public class EmptyRequest : BaseRequest
    {
    }
}
