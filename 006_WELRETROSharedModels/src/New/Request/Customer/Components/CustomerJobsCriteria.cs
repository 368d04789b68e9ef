/*
 * Describes one customer job entirely as strings: location codes, customer and job ids, name, job
 * address, contacts for reporting and hour approval, work order approver and CC contacts, invoice
 * routing and usage dates. No field is typed, so every date, coordinate and id is parsed by
 * whichever code reads it.
 */
using WELRETRO.Shared.Models.New.Request.Customer.Components;

namespace WELRETRO.Shared.Models.New.Request.Customer.Components
{
    public class CustomerJobsCriteria
    {
        public string corpCode { get; set; }

        public string locCode { get; set; }

        public string customerNo { get; set; }

        public string customerJobId { get; set; }

        public string jobName { get; set; }

        /// <summary>
        /// Dates are strings with no fixed format set here; startDate, creationDate and
        /// lastUsedDate must be parsed by the reader.
        /// </summary>
        public string startDate { get; set; }

        public string hoursApproveBy { get; set; }

        public string reportTo { get; set; }

        public string jobAddress1 { get; set; }

        public string jobAddress2 { get; set; }

        public string jobPostalCode { get; set; }

        public string jobCity { get; set; }

        public string jobState { get; set; }

        public string jobPhoneNo { get; set; }

        public string travelTime { get; set; }

        /// <summary>
        /// Coordinates stay as text, so latitude and longitude need numeric parsing before any
        /// distance math.
        /// </summary>
        public string latitude { get; set; }

        public string longitude { get; set; }

        public string woApprovedNotifyCc { get; set; }

        public string creationDate { get; set; }

        public string woDispatchMethod { get; set; }

        /// <summary>
        /// Approver plus two CC contact ids let a work order notice reach up to three contacts.
        /// </summary>
        public string woApproverContactId { get; set; }

        public string woApproverContactCc1Id { get; set; }

        public string woApproverContactCc2Id { get; set; }

        public string reportToId { get; set; }

        public string invoiceTypeInd { get; set; }

        public string sendInvoiceToId { get; set; }

        public string wwsendinvoiceIdcc1Short { get; set; }

        public string wwsendinvoiceIdcc2Short { get; set; }

        public string lastUsedDate { get; set; }
    }
}
