/*
 * Defines a BaseResponse that carries a list of notifications, along with the row type used for
 * each one.
 */
namespace WELRETRO.Shared.Models.New.Response.Portal
{
    using WELRETRO.Shared.Models.New.Response.Common;
    using System.Collections.Generic;

    public class GetNotificationsResponse : BaseResponse
    {
        /// <summary>
        /// The list starts empty rather than null, so callers can add to it or count it without a
        /// null check.
        /// </summary>
        public List<NotificationDetail> NotificationList { get; set; } = new List<NotificationDetail>();
    }

    public class NotificationDetail
    {
        public string NotificationID { get; set; }
        public string UniqueID { get; set; }
        public string Title { get; set; }
        public string FormattedNotificationTime { get; set; }
        /// <summary>
        /// This is the only DateTime member. FormattedNotificationTime holds its text form
        /// separately and is not computed from it here.
        /// </summary>
        public System.DateTime NotificationTime { get; set; }
        public string Message { get; set; }
        public string NotificationTable { get; set; }
    }
}
