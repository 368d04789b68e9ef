/*
 * Holds one invoice summary row, with every value kept as a string, including amounts, dates and
 * the count of payments applied.
 */
namespace WELRETRO.Shared.Models.New.Response.Customer.Components
{
    using WELRETRO.Shared.Models.New.Response.Common;

    public class InvoiceOutput
    {
        public string InvoiceNo { get; set; }

        public string DateSort { get; set; }

        public string Date { get; set; }

        public string CustomerJob { get; set; }

        /// <summary>
        /// Amount and Balance are strings, so callers must parse them before doing any arithmetic
        /// or numeric comparison.
        /// </summary>
        public string Amount { get; set; }

        public string Balance { get; set; }

        public string DueDate { get; set; }

        public string DueDateSort { get; set; }

        public string PaymentsAppliedCount { get; set; }
    }
}
