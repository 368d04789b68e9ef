/*
 * Pairs a staff member's name with one email address, one recipient per instance.
 */
using WELRETRO.Shared.Models.Common.Components;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class QuoteEmailRecipients
    {
        public string StaffName { get; set; }

        public string Email { get; set; }
    }
}
