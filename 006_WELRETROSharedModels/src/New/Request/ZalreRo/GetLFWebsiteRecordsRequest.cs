/*
 * Adds a website table name, organisation codes, notification ids and a document server URL to
 * WCFBaseRequest; NotificationIds is one string, not a list.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.New.Request.ZalreRo
{
    public class GetLFWebsiteRecordsRequest : WCFBaseRequest
    {
        public string WebsiteTableName { get; set; }
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
        public string NotificationIds { get; set; }

        public string DocumentServerURL { get; set; }
    }
}
