/*
 * Declares no members, so it carries only what BaseResponse defines.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.Response
{
    public class QueryBusinessRuleOverrideResponse : BaseResponse
    {
    }
}
