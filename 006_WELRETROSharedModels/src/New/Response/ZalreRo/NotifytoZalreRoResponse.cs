using WELRETRO.Shared.Models.Common;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Response.ZalreRo
{
    /// <summary>
    /// Response for a notification sent to ZalreRo, with its output type in the same file.
    /// </summary>
    public class NotifytoZalreRoResponse : WCFBaseResponse
    {
        /// <summary>
        /// Stays null if the service sends no list, so callers should check for null.
        /// </summary>
        public List<NotifytoZalreRoOutput> ResponseObjectList { get; set; }
    }

    /// <summary>
    /// Identifies one notification by corp, location, table, caller and Id.
    /// </summary>
    public class NotifytoZalreRoOutput
    {
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
        public string NotificationTable { get; set; }
        public string CallerInd { get; set; }
        public string Id { get; set; }
    }
}
