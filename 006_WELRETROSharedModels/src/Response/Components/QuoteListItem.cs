/*
 * Describes one quote row in a list, with every value, including the date and the position count,
 * stored as a string.
 */
namespace WELRETRO.Shared.Models.Response.Components
{
    public class QuoteListItem
    {
        public string FormattedQuoteNo { get; set; }
        public string QuoteNo { get; set; }
        public string QuoteDate { get; set; }
        public string CustomerNo { get; set; }
        public string CustomerName { get; set; }
        public string TotalPositions { get; set; }
        public string SentTo { get; set; }
        public string SentBy { get; set; }
    }
}
