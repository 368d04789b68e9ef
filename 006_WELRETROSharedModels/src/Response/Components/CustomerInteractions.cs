/*
 * Holds one interaction row for a customer as strings: ids, who and when, type, result, subject
 * and comments, and the contact involved.
 */
using WELRETRO.Shared.Models.Request;
using WELRETRO.Shared.Models.Response;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class CustomerInteractions
    {
        public string CustomerNo { get; set; }
        public string InteractionId { get; set; }
        public string InteractionVisualId { get; set; }
        public string LocationName { get; set; }
        public string StaffName { get; set; }
        public string FirstName { get; set; }
        /// <summary>
        /// The timestamp is plain text, so any ordering or date math needs a parse first, because
        /// string order need not match time order.
        /// </summary>
        public string InteractionTimestamp { get; set; }
        public string InteractionType { get; set; }
        public string InteractionResult { get; set; }
        public string InteractionSubject { get; set; }
        public string InteractionComments { get; set; }
        public string SentToEmail { get; set; }
        public string ContactName { get; set; }
        public string ContactEmail { get; set; }
        public string ContactPhone { get; set; }
        public string ContactCell { get; set; }
    }
}
