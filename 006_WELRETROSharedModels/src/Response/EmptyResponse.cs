/*
 * Declares no members, so it carries only what BaseResponse provides.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.Response
{
    public class EmptyResponse : BaseResponse
    {
    }
}
