/*
 * Filters quotes by location, customer, contact, quote number and a date range, all as strings.
 */
namespace WELRETRO.Shared.Models.New.Request.Customer.Components
{
    public class QuotesCriteria
    {
        public string CorpCode { get; set; }

        public string LocCode { get; set; }

        public string CustomerNo { get; set; }

        public string CustomerContactId { get; set; }

        public string QuoteNo { get; set; }

        public string DateFrom { get; set; }

        public string DateTo { get; set; }
    }
}
