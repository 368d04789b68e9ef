/*
 * Extends WCFBaseRequest with one consolidated notification id.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.New.Request.ZalreRo
{
    public class GetConsolidatedSCNotificationsWCFRequest : WCFBaseRequest
    {
        public string SCNotificationID { get; set; }
    }
}
