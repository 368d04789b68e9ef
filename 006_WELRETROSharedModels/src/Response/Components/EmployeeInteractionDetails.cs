/*
 * Holds one interaction row for an employee as strings. Its fields match the first eleven of
 * InteractionSummary, but it carries no contact or record-type data. The two classes share no base
 * type, so a change to one does not carry over to the other.
 */
namespace WELRETRO.Shared.Models.Response.Components
{
    public class EmployeeInteractionDetails
    {

        public string InteractionId { get; set; }
        public string InteractionVisualId { get; set; }
        public string LocationName { get; set; }
        public string StaffName { get; set; }
        public string FirstName { get; set; }
        public string InteractionTimestamp { get; set; }
        public string InteractionType { get; set; }
        public string InteractionResult { get; set; }
        public string InteractionSubject { get; set; }
        public string InteractionComments { get; set; }
        public string SentToEmail { get; set; }
    }
}
