/*
 * Wraps a single UpdatePortalPasswordCriteria; unlike LoginRequest it does not extend
 * BaseCriteria.
 */
using WELRETRO.Shared.Models.New.Request.Common;

namespace WELRETRO.Shared.Models.New.Request.Login
{
    public class UpdatePortalPasswordRequest
    {
        public Components.UpdatePortalPasswordCriteria _UpdatePortalPasswordCriteria { get; set; }
    }
}
