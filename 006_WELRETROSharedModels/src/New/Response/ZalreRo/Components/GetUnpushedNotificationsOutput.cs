/*
 * Describes one notification not yet pushed: its ID and parent ID, source and push corp and
 * location codes, an audience and its value, the source table and unique ID, when it arrived, and
 * a portal unique ID.
 */
namespace WELRETRO.Shared.Models.New.Response.ZalreRo.Components
{
    public class GetUnpushedNotificationsOutput
    {
        public string PushNotificationId { get; set; }
        public string ParentNotificationId { get; set; }
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
        public string PushCorpCode { get; set; }
        public string PushLocCode { get; set; }
        public string Audience { get; set; }
        public string AudienceValue { get; set; }
        public string NotificationTable { get; set; }
        public string NotificationUniqueId { get; set; }
        public string NotificationReceivedOn { get; set; }
        public string PortalUniqueId { get; set; }
    }
}
