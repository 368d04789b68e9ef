/*
 * Holds one interaction row as strings. It combines the interaction's own fields with employee
 * fields such as name and SSN, customer and contact fields, a RecordTypeInd and a UniqueId. This
 * class does not decide which group is filled for a given row; it only carries the values.
 */
using WELRETRO.Shared.Models.Request;
using WELRETRO.Shared.Models.Response;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class InteractionSummary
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
        public string EmployeeName { get; set; }
        public string FormatSSN { get; set; }
        public string CustomerNo { get; set; }
        public string CustomerName { get; set; }
        public string ContactName { get; set; }
        public string ContactEmail { get; set; }
        public string ContactPhone { get; set; }
        public string ContactCell { get; set; }
        public string RecordTypeInd { get; set; }  
        public string UniqueId { get; set; }
    }
}
