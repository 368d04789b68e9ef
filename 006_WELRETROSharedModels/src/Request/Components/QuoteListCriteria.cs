/*
 * Criteria for a quote list: batch number, location, quote number, date range, customer number and
 * the ID of the staff member who prepared it, all strings.
 */
namespace WELRETRO.Shared.Models.Request.Components
{
    public class QuoteListCriteria
    {
        public string BatchNo { get; set; }
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
        public string QuoteNo { get; set; }
        public string DateFrom { get; set; }
        public string DateTo { get; set; }
        public string CustomerNo { get; set; }
        public string PreparedByLocationStaffID { get; set; }
    }
}
