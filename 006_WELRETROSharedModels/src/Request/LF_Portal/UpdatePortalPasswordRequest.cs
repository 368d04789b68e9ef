/*
 * A standalone wrapper around one UpdatePortalPasswordCriteria, null until a caller sets it.
 */
namespace WELRETRO.Shared.Models.Request.LF_Portal
{
    public class UpdatePortalPasswordRequest
    {
        public Components.UpdatePortalPasswordCriteria _UpdatePortalPasswordCriteria { get; set; }
    }
}
