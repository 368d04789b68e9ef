/*
 * Carries one invoice's detail on top of BaseResponse: identifiers, dates, charge components, hour
 * totals and amounts, all as strings, plus the payments applied as InvoicePayment rows.
 */
namespace WELRETRO.Shared.Models.New.Response.Customer
{
    using WELRETRO.Shared.Models.New.Response.Common;
    using WELRETRO.Shared.Models.New.Response.Customer.Components;
    using System.Collections.Generic;

    public class InvoiceDetailResponse : BaseResponse
    {
        /// <summary>
        /// FullInvoiceNo and InvoiceNo are carried as separate strings; nothing here derives one
        /// from the other.
        /// </summary>
        public string FullInvoiceNo { get; set; }

        public string InvoiceNo { get; set; }

        public string InvoiceDate { get; set; }

        public string DueDate { get; set; }

        public string CustomerJob { get; set; }

        public string Location { get; set; }

        /// <summary>
        /// The charge values and totals are strings, so any sum checked against InvoiceAmount or
        /// BalanceAmount must parse each one first.
        /// </summary>
        public string Labor { get; set; }

        public string Transportation { get; set; }

        public string Bonus { get; set; }

        public string MiscCharges { get; set; }

        public string Interest { get; set; }

        public string SalesTax { get; set; }

        public string InvoiceAmount { get; set; }

        public string PaymentsAmount { get; set; }

        public string RegHours { get; set; }

        public string OTHours { get; set; }

        public string DTHours { get; set; }

        public string BalanceAmount { get; set; }
        
        public string TotalHours { get; set; }

        /// <summary>
        /// Holds the same InvoicePayment rows that InvoicePayments lists, and it stays null unless
        /// assigned because it has no initializer.
        /// </summary>
        public List<InvoicePayment> PaymentList { get; set; }
    }
}
