/*
 * Holds one access-right row: a functionality name, a security name and an access indicator, all
 * strings.
 */
using WELRETRO.Shared.Models.Request;
using WELRETRO.Shared.Models.Response;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class FunctionalityAccessRightsOutput
    {
        public string FunctionalityName { get; set; }
        public string SecurityName { get; set; }
        public string AccessRightsInd { get; set; }
    }
}
