/*
 * Selects notifications for one external user, its parent office staff and location, by category
 * and entity type.
 */
namespace WELRETRO.Shared.Models.New.Request.Portal
{
    public class GetNotificationsRequest
    {
        public string EntityID { get; set; }//: External User ID
        public string EntityParentID { get; set; }//: Internal Office - parent LocationStaffID
        public string EntityCorpCode { get; set; }
        public string EntityLocCode { get; set; }
        public string Category { get; set; }
        public NotificationEntityTypes NotificationEntityType { get; set; }
    }
}
