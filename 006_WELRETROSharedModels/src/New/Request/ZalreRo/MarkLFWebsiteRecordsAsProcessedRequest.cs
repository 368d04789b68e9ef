/*
 * Website table name and notification ids, the same pair GetLFWebsiteRecordsRequest carries, on
 * WCFBaseRequest.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.New.Request.ZalreRo
{
    public class MarkLFWebsiteRecordsAsProcessedRequest : WCFBaseRequest
    {
        public string WebsiteTableName { get; set; }
        public string NotificationIds { get; set; }
    }
}
