/*
 * Describes one quote row as strings. It keeps the quote number in raw and formatted form, along
 * with its date, description, validity, preparer and recipient.
 */
namespace WELRETRO.Shared.Models.New.Response.Customer.Components
{
    using WELRETRO.Shared.Models.New.Response.Common;

    public class QuoteOutput
    {
        public string QuoteNo { get; set; }

        public string QuoteNoFormatted { get; set; }

        public string Date { get; set; }

        public string Description { get; set; }

        public string ValidUntil { get; set; }

        public string PreparedBy { get; set; }

        public string PreparedFor { get; set; }
    }
}
