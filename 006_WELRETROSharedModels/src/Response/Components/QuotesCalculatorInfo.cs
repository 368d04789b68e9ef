/*
 * Holds quote calculator results as strings: seven single cost and rate values, then six Target_
 * and Alt_ pairs for royalty fee, cost of sale, bill rate, markup and gross profit.
 */
using WELRETRO.Shared.Models.Common.Components;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class QuotesCalculatorInfo
    {
        public string FICA_Amt { get; set; }

        public string SUTA_Amt { get; set; }

        public string FUTA_Amt { get; set; }

        public string WCC_Amt { get; set; }

        public string Liability_Ins_Amt { get; set; }

        public string Royalty_Fee_Pct { get; set; }

        public string Cost_of_Sale_Pct { get; set; }

        /// <summary>
        /// Each Target_ field is paired with a matching Alt_ field; because they are strings, the
        /// amounts and percentages must be parsed before any arithmetic.
        /// </summary>
        public string Target_Royalty_Fee_Amt { get; set; }

        public string Alt_Royalty_Fee_Amt { get; set; }
        
        public string Target_Cost_of_Sale_Amt { get; set; }

        public string Alt_Cost_of_Sale_Amt { get; set; }

        public string Target_Bill_Rate_Amt { get; set; }

        public string Alt_Bill_Rate_Amt { get; set; }

        public string Target_Markup_Pct { get; set; }

        public string Alt_Markup_Pct { get; set; }

        public string Target_Gross_profit_Amt { get; set; }

        public string Alt_Gross_profit_Amt { get; set; }

        public string Target_Gross_profit_Pct {get;set;}
        
        public string Alt_Gross_profit_Pct {get;set;} 
    }
}
