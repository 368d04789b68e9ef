/*
 * Holds app version tracking data as strings: a device key, two ids, an upgrade token with its
 * expiry, a download expiry date, and one download URL each for Android and iOS.
 */
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class WELRETROAppVersionTracking
    {
        public string DeviceKey { get; set; }
        public string WELRETROAppVersionID { get; set; }
        public string WELRETROAppVersionTrackingID { get; set; }
        public string TokenExpiredOn { get; set; }
        public string UpgradeToken { get; set; }
        public string UnsecuredDownloadExpirationDate { get; set; }
        public string AndroidImageDownloadURL { get; set; }
        public string iOSImageDownloadURL { get; set; }
    }
}
