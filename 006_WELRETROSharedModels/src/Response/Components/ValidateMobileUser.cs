/*
 * Declares an empty class with no members to serialize.
 */
using WELRETRO.Shared.Models.Common.Components;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class ValidateMobileUser
    {
    }
}
