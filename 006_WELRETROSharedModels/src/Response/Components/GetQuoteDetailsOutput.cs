/*
 * Holds one quote with one line item as a flat list of strings: the quote header, the customer,
 * the line's position and workers' comp data, the cost parts, and two sets of figures whose names
 * start with Alt_ and Tgt_. No calculation happens here, so every amount, rate and percentage is
 * text. Callers must parse the values before working out any sum or markup.
 */
using WELRETRO.Shared.Models.Request;
using WELRETRO.Shared.Models.Response;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class GetQuoteDetailsOutput
    {
        /// <summary>
        /// Several values come in pairs, such as QuoteNo and QuoteNoFormat or CustomerNo and
        /// CustomerNoFormat; each member of a pair is set on its own, and nothing keeps the pair
        /// consistent.
        /// </summary>
        public string QuoteNo { get; set; }
        public string QuoteCorpCode { get; set; }
        public string QuoteLocCode { get; set; }
        public string QuoteNoFormat { get; set; }
        public string CustomerNo { get; set; }
        public string CustomerNoFormat { get; set; }
        public string CustomerName { get; set; }
        public string QuoteDate { get; set; }
        public string QuoteValidUntil { get; set; }
        public string StateCode { get; set; }
        public string ExpMod { get; set; }
        public string CustomerContactId { get; set; }
        public string LocationStaffId { get; set; }
        /// <summary>
        /// An instance holds the fields of a single line item, identified by this one
        /// QuoteLineItemId.
        /// </summary>
        public string QuoteLineItemId { get; set; }
        public string Postion { get; set; }
        public string JobDescription { get; set; }
        public string WorkersCompCode { get; set; }
        public string WorkersCompDesc { get; set; }
        public string WorkersCompRate { get; set; }
        public string WorkersCompRateFormat { get; set; }
        public string PayRateAmt { get; set; }
        public string FICAAmt { get; set; }
        public string SUTAAmt { get; set; }
        public string FUTAAmt { get; set; }
        public string WorkersCompAmt { get; set; }
        public string LiabilityInsuranceAmt { get; set; }
        public string TransportationAmt { get; set; }
        public string TransportationHours { get; set; }
        public string UnbilledAmt { get; set; }
        public string UnbilledHours { get; set; }
        public string AdditionalConcept { get; set; }
        public string AdditionalConceptAmt { get; set; }
        public string AdditionalConceptHours { get; set; }
        /// <summary>
        /// Alt_ and Tgt_ fields pair up for royalty fee, cost of sale, bill rate, markup and gross
        /// margin, and Tgt_ alone adds a cost-of-sale percentage with its formatted text.
        /// </summary>
        public string Alt_RoyaltyFeeAmt { get; set; }
        public string Tgt_RoyaltyFeeAmt { get; set; }
        public string Alt_CostofSaleAmt { get; set; }
        public string Tgt_CostofSaleAmt { get; set; }
        public string Tgt_CostofSalePct { get; set; }
        public string Tgt_CostofSalePctFormat { get; set; }
        public string Alt_BillRateAmt { get; set; }
        public string Tgt_BillRateAmt { get; set; }
        public string Alt_MarkupPct { get; set; }
        public string Alt_MarkupPctFormat { get; set; }
        public string Tgt_MarkupPct { get; set; }
        public string Tgt_MarkupPctFormat { get; set; }
        public string Alt_GrossMarginAmt { get; set; }
        public string Tgt_TargetGrossMarginAmt { get; set; }
        public string Alt_GrossMarginPct { get; set; }
        public string Alt_GrossMarginPctFormat { get; set; }
        public string Tgt_GrossMarginPct { get; set; }
        public string Tgt_GrossMarginPctFormat { get; set; }
        public string PayrollDeductionRate { get; set; }
    }
}
