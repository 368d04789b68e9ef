/*
 * Adds organisation codes, a NotificationTables string and a RecentNotificationDays count, also
 * held as a string, to WCFBaseRequest.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.New.Request.ZalreRo
{
    public class GetUnpushedNotificationsRequest : WCFBaseRequest
    {
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
        public string NotificationTables { get; set; }
        public string RecentNotificationDays { get; set; }
    }
}
