/*
 * Holds one text-message batch log row: requesting staff and office, message, broadcast time,
 * status and comments.
 */
using WELRETRO.Shared.Models.Common.Components;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class TextMessageLogsOutput
    {
        public string TextingBatchId { get; set; }

        public string RequestedOn { get; set; }

        public string RequestedStaffName { get; set; }

        public string RequestedStaffEmail { get; set; }

        public string RequestedBroadCastMessage { get; set; }

        public string BroadcastedOn { get; set; }

        /// <summary>
        /// BroadcastedStatusInd holds the code and BroadcastedStatusIndDesc its text; both are
        /// strings and are set independently.
        /// </summary>
        public string BroadcastedStatusInd { get; set; }

        public string BroadcastedStatusIndDesc { get; set; }

        public string BroadcastedComments { get; set; }

        public string RequestedOfficeName { get; set; }
    }
}
