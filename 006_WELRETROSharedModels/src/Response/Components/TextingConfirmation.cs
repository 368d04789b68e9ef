/*
 * Returns a texting batch id with a confirmation message, both as strings.
 */
using WELRETRO.Shared.Models.Common.Components;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class TextingConfirmation
    {
        public string BatchId { get; set; }

        public string ConfirmationMessage { get; set; }
    }
}
