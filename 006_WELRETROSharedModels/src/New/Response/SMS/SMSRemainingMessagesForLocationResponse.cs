/*
 * Remaining message count for a location, held as a string rather than a number.
 */
namespace WELRETRO.Shared.Models.New.Response.SMS
{
    public class SMSRemainingMessagesForLocationResponse
    {
        public string RemainingMessageCount { get; set; }
    }
}
