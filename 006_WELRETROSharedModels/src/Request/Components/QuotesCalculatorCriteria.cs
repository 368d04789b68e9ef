/*
 * Carries the quote calculator inputs: state, workers' comp code, exp mod, pay rate and extra
 * costs, plus alternate pricing. All are strings, so amounts and percentages are passed as text
 * with no scale fixed. The Alternate* members line up with the Alt_ fields of AddQuoteCriteria but
 * use different names.
 */
namespace WELRETRO.Shared.Models.Request.Components {
    
    
    public class QuotesCalculatorCriteria {
        
        public string StateCode {
            get;
            set;
        }
        
        public string WorkersCompCode {
            get;
            set;
        }
        
        public string ExpMod {
            get;
            set;
        }
        
        public string PayRateAmt {
            get;
            set;
        }
        
        public string TransportationAmt {
            get;
            set;
        }
        
        public string UnbilledAmt {
            get;
            set;
        }
        
        public string AdditionalCostAmt {
            get;
            set;
        }
        
        /// <summary>
        /// AlternateCallerInd goes with the four alternate values after it; this type does not
        /// enforce which of them is filled in.
        /// </summary>
        public string AlternateCallerInd {
            get;
            set;
        }
        
        public string AlternateBillRateAmt {
            get;
            set;
        }
        
        public string AlternateMarkupPct {
            get;
            set;
        }
        
        public string AlternateGrossMarginAmt {
            get;
            set;
        }
        
        public string AlternateGrossMarginPct {
            get;
            set;
        }
    }
}
