/*
 * Holds one customer's record as flat, settable strings: identifiers, physical and mailing
 * addresses, status and category codes with their descriptions, and several counts. No value is
 * parsed or checked here, so dates and counts stay text and callers must convert them.
 * CustomerJobInfo differs, since it wraps its dates in typed properties.
 */
using System;
using WELRETRO.Shared.Models.Request;
using WELRETRO.Shared.Models.Response;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class CustomerDetails
    {
        /// <summary>
        /// Two identifiers are kept, CustomerNo and CustomerVisualNo, and nothing here derives one
        /// from the other.
        /// </summary>
        public string CustomerNo { get; set; }
        public string CustomerVisualNo { get; set; }
        public string CustomerName { get; set; }
        public string PhysicalAddress1 { get; set; }
        public string PhysicalAddress2 { get; set; }
        public string PhysicalCity { get; set; }
        public string PhysicalState { get; set; }
        public string PhysicalPostalCode { get; set; }
        public string MailingAddress1 { get; set; }
        public string MailingAddress2 { get; set; }
        public string MailingCity { get; set; }
        public string MailingState { get; set; }
        public string MailingPostalCode { get; set; }
        public string AddressIndicator { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string WorkersCompCode { get; set; }
        public string WorkersCompDesc { get; set; }
        /// <summary>
        /// These dates are raw strings, and this class fixes no format for them.
        /// </summary>
        public string CreationDate { get; set; }
        public string StartDate { get; set; }
        public string LastUsedDate { get; set; }
        public string Type { get; set; }
        public string ActiveIndicator { get; set; }
        public string InactiveReasonIndicator { get; set; }
        public string InactiveReasonDesc { get; set; }
        public string IndustryCategoryIndicator { get; set; }
        public string IndustryCategoryDesc { get; set; }
        public string Website { get; set; }
        public string CODCustomer { get; set; }
        /// <summary>
        /// Counts are strings too, so a caller needs a numeric parse and must handle a null or
        /// empty value before it.
        /// </summary>
        public string ContactsCount { get; set; }
        public string JobsCount { get; set; }
        public string CollectionNotesCount { get; set; }
        public string InteractionsCount { get; set; }
        public string QuotesCount { get; set; }
        public string UnpaidInvoicesCount { get; set; }
        public string MarketingSourceId { get; set; }
    }
}
