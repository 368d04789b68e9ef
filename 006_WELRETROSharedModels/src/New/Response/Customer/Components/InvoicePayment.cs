/*
 * Defines a single payment row and InvoicePayments, a BaseResponse that carries a list of those
 * rows. InvoiceDetailResponse uses the same row type for its PaymentList.
 */
namespace WELRETRO.Shared.Models.New.Response.Customer.Components
{
    using WELRETRO.Shared.Models.New.Response.Common;
    using System.Collections.Generic;

    public class InvoicePayment
    {
        public string PaymentNo { get; set; }
        
        public string TransactionDate { get; set; }
        
        public string TransactionType { get; set; }
        
        public string CheckNumber { get; set; }
        
        public string TransactionAmount { get; set; }
    }

    public class InvoicePayments : BaseResponse
    {
        public List<InvoicePayment> _InvoicePayments { get; set; }

        /// <summary>
        /// The empty constructor leaves _InvoicePayments null until a caller assigns a list.
        /// </summary>
        public InvoicePayments()
        {
        }
    }
}
