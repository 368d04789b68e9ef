/*
 * Holds a device authorization answer as strings: the Authorized value, a message with severity
 * and frequency, and two buttons, each with a caption, an action and an AllowtoLogin value.
 */
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class DeviceAuthorizedDetails
    {
        public string Authorized { get; set; }
        public string MessageSeverity { get; set; }
        public string MessageFrequency { get; set; }
        public string Message { get; set; }
        public string Button1Caption { get; set; }
        public string Button1Action { get; set; }
        public string Button1AllowtoLogin { get; set; }
        public string Button2Caption { get; set; }
        public string Button2Action { get; set; }
        public string Button2AllowtoLogin { get; set; }
    }
}
