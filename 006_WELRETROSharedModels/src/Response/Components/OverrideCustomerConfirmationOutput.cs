/*
 * Holds one customer's credit and payment figures as strings: ids, name, terms, phone, credit
 * limit, key dates, last payment, day counts, and balances split into age bands.
 */
using WELRETRO.Shared.Models.Request;
using WELRETRO.Shared.Models.Response;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class OverrideCustomerConfirmationOutput
    {
        public string CustomerNo { get; set; }
        public string CustomerNoString { get; set; }
        public string CustomerName { get; set; }
        public string PaymentTerms { get; set; }
        public string Phone1 { get; set; }
        public string CreditLimitAmt { get; set; }
        public string StartDate { get; set; }
        public string LastUsedDate { get; set; }
        public string LastPaymentDate { get; set; }
        public string LastPaymentAmount { get; set; }
        public string Daysoutstanding { get; set; }
        public string AverageDaystoPay { get; set; }
        public string CreditBalanceAmt { get; set; }
        /// <summary>
        /// The four age-band amounts and CustomerBalanceAmt are separate strings, and nothing here
        /// computes one from the others.
        /// </summary>
        public string AR0to30BalanceAmt { get; set; }
        public string AR31to60BalanceAmt { get; set; }
        public string AR61to90BalanceAmt { get; set; }
        public string AROver90BalanceAmt { get; set; }
        public string CustomerBalanceAmt { get; set; }
    }

}
