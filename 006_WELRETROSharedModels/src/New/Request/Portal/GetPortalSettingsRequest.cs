/*
 * Selects portal settings by supported application id.
 */
namespace WELRETRO.Shared.Models.New.Request.Portal
{
    public class GetPortalSettingsRequest
    {
        public string SupportedAppId { get; set; }
    }
}
