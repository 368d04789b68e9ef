/*
 * Declares no members of its own; everything it carries comes from BaseRequest.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class CorporationListRequest : BaseRequest
    {
    }
}
