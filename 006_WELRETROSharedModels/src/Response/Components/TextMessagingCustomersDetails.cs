/*
 * Reports a message with its recipient count, remaining message count and recipient list, each
 * stored as a single string.
 */
namespace WELRETRO.Shared.Models.Response.Components
{
    public class TextMessagingCustomersDetails
    {
        public string Message { get; set; }
        public string RecipientCount { get; set; }
        public string RemainingMessages { get; set; }
        public string RecipientList { get; set; }
    }
}
