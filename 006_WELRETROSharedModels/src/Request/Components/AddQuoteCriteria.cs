/*
 * Carries one quote line for saving: who and where the quote is for, the workers' comp inputs, a
 * position, the pay rate and its cost parts, the extra charges, and the computed alternate and
 * target pricing. Every member is a string, so amounts, hours and percentages travel as text and
 * nothing here adds, checks or rounds them. Under XmlSerializer's default naming each property
 * becomes an element of the same name, so renaming a member, even a spelling such as Postion,
 * changes what is sent.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class AddQuoteCriteria {
        
        /// <summary>
        /// An indicator string sent with the quote; its allowed values are not fixed in this type.
        /// </summary>
        public string ActionInd {
            get;
            set;
        }
        
        /// <summary>
        /// The quote has its own corp and location codes, separate from the login's.
        /// </summary>
        public string QuoteCorpCode {
            get;
            set;
        }
        
        public string QuoteLocCode {
            get;
            set;
        }
        
        public string QuoteNo {
            get;
            set;
        }
        
        public string EmailComments {
            get;
            set;
        }
        
        public string QuoteDate {
            get;
            set;
        }
        
        public string CustomerNo {
            get;
            set;
        }
        
        public string CustomerContactId {
            get;
            set;
        }
        
        /// <summary>
        /// Staff, state, exp mod and workers' comp code are the same inputs that ExpModCriteria and
        /// QuotesCalculatorCriteria carry on their own.
        /// </summary>
        public string LocationStaffId {
            get;
            set;
        }
        
        public string StateCode {
            get;
            set;
        }
        
        public string ExpMod {
            get;
            set;
        }
        
        public string WorkersCompCode {
            get;
            set;
        }
        
        public string Postion {
            get;
            set;
        }
        
        /// <summary>
        /// Identifies the line inside the quote given by QuoteNo, the same pair
        /// GetQuoteDetailsCriteria uses.
        /// </summary>
        public string QuoteLineItemId {
            get;
            set;
        }
        
        /// <summary>
        /// The pay rate and the tax, insurance and fee parts after it are separate text amounts; no
        /// total is formed here.
        /// </summary>
        public string PayRateAmt {
            get;
            set;
        }
        
        public string FICAAmt {
            get;
            set;
        }
        
        public string SUTAAmt {
            get;
            set;
        }
        
        public string FUTAAmt {
            get;
            set;
        }
        
        public string WorkersCompAmt {
            get;
            set;
        }
        
        public string LiabilityInsuranceAmt {
            get;
            set;
        }
        
        public string RoyaltyFeeAmt {
            get;
            set;
        }
        
        public string AdditionalCostAmt {
            get;
            set;
        }
        
        /// <summary>
        /// Transportation, unbilled and additional charges each come as an amount with a matching
        /// hours field, and AdditionalConcept also names its charge.
        /// </summary>
        public string TransportationAmt {
            get;
            set;
        }
        
        public string TransportationHours {
            get;
            set;
        }
        
        public string UnbilledAmt {
            get;
            set;
        }
        
        public string UnbilledHours {
            get;
            set;
        }
        
        public string AdditionalConcept {
            get;
            set;
        }
        
        public string AdditionalConceptAmt {
            get;
            set;
        }
        
        public string AdditionalConceptHours {
            get;
            set;
        }
        
        /// <summary>
        /// A percentage stored as text; nothing here fixes whether a quarter is written as 25 or
        /// 0.25.
        /// </summary>
        public string CostofSalePct {
            get;
            set;
        }
        
        /// <summary>
        /// From here each measure comes as an Alt_ and a Tgt_ pair (royalty fee, cost of sale, bill
        /// rate, markup, gross margin amount and percent), and both members are sent separately.
        /// </summary>
        public string Alt_RoyaltyFeeAmt {
            get;
            set;
        }
        
        public string Tgt_RoyaltyFeeAmt {
            get;
            set;
        }
        
        public string Alt_CostofSaleAmt {
            get;
            set;
        }
        
        public string Tgt_CostofSaleAmt {
            get;
            set;
        }
        
        public string Alt_BillRateAmt {
            get;
            set;
        }
        
        public string Tgt_BillRateAmt {
            get;
            set;
        }
        
        public string Alt_MarkupPct {
            get;
            set;
        }
        
        public string Tgt_MarkupPct {
            get;
            set;
        }
        
        public string Alt_GrossMarginAmt {
            get;
            set;
        }
        
        public string Tgt_GrossMarginAmt {
            get;
            set;
        }
        
        public string Alt_GrossMarginPct {
            get;
            set;
        }
        
        public string Tgt_GrossMarginPct {
            get;
            set;
        }
        
        /// <summary>
        /// Another rate kept as text with no scale fixed here.
        /// </summary>
        public string PayrollDeductionRate {
            get;
            set;
        }
        
        public string CurrentPositionLat {
            get;
            set;
        }
        
        public string CurrentPositionLong {
            get;
            set;
        }
        
        /// <summary>
        /// The job description follows the position fields and is free text.
        /// </summary>
        public string JobDescription {
            get;
            set;
        }
    }
}
