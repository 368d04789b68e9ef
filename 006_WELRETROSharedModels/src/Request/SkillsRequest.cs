/*
 * An empty BaseRequest subclass with no members of its own.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.Request
{
    public class SkillsRequest : BaseRequest
    {
    }
}
