/*
 * One chat log entry: the message's corp, location, office, indicator and id, then its text, and
 * the sending staff member's id and name. It also holds the send time both as raw SentOn and as
 * FormattedSentOn, plus SentStatus; all fields are strings.
 */
namespace WELRETRO.Shared.Models.New.Response.SMS
{
    public class SMSChatMessage
    {
        public string MessageCorpCode { get; set; }
        public string MessageLocCode { get; set; }
        public string MessageOffice { get; set; }
        public string MessageInd { get; set; }
        public string MessageID { get; set; }

        public string MessageText { get; set; }
        public string LocationStaffId { get; set; }
        public string LocationStaffName { get; set; }
        public string SentOn { get; set; }
        public string FormattedSentOn { get; set; }
        public string SentStatus { get; set; }
    }
}
