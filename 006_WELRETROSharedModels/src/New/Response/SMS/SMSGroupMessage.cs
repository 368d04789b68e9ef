/*
 * Group message with id, text, and send time both raw and formatted, all as strings.
 */
namespace WELRETRO.Shared.Models.New.Response.SMS
{
    public class SMSGroupMessage
    {
        public string MessageId { get; set; }
        public string MessageText { get; set; }
        public string SentOn { get; set; }
        public string FormattedSentOn { get; set; }
    }
}
