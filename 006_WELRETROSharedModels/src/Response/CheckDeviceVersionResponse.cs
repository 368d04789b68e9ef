/*
 * Flat set of string fields for an app version check: prior and updated versions, release date,
 * portal id, rollout, frequency and severity indicators, a message, a redirect URL, a button count
 * and captions with login flags for two buttons; none are parsed or cross-checked here.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.Response
{
    public class CheckDeviceVersionResponse : BaseResponse
    {
        public string UpdatedAppVersion { get; set; }
        public string PortalID { get; set; }
        public string ReleaseDate { get; set; }
        public string PriorAppVersion { get; set; }
        public string RolloutInd { get; set; }
        public string AppMessage { get; set; }
        public string FrequencyInd { get; set; }
        public string HighSeverity { get; set; }
        public string TotalButtons { get; set; }
        public string Button1Caption { get; set; }
        public string Button1CanLogin { get; set; }
        public string Button2Caption { get; set; }
        public string Button2CanLogin { get; set; }
        public string RedirectURL { get; set; }
    }
}
