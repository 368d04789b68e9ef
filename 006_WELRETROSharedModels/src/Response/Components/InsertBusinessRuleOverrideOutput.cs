/*
 * Holds an override id and its message as two strings, both null until set.
 */
using WELRETRO.Shared.Models.Request;
using WELRETRO.Shared.Models.Response;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class InsertBusinessRuleOverrideOutput
    {
        public string OverrideId { get; set; }
        public string OverrideMessage { get; set; }
    }
}
