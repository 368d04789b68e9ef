/*
 * Extends WCFBaseRequest with one electronic quote's header: form and quote numbers, location,
 * staff, dates, description, customer and contact details, plus its line items. Each
 * SyncElectronicQuoteLineItem gives a position, job description, alternative bill rate, pay rate
 * and alternative markup percentage, all as strings.
 */
using WELRETRO.Shared.Models.Common;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Request.ZalreRo
{
    public class SyncElectronicQuoteLineItem
    {
        public string QuoteLineItemId { get; set; }
        public string Position { get; set; }
        public string JobDescription { get; set; }
        /// <summary>
        /// Amounts and percentages are text, so readers parse them before arithmetic.
        /// </summary>
        public string AlternativeBillRateAmt { get; set; }
        public string PayRateAmt { get; set; }
        public string AlternativeMarkupPct { get; set; }
    }

    public class SyncElectronicQuoteRequest : WCFBaseRequest
    {
        public string QuoteFormId { get; set; }
        public string QuoteNo { get; set; }
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
        public string LocationStaffId { get; set; }
        public string QuoteDate { get; set; }
        public string QuoteDesc { get; set; }
        public string QuoteValidUntil { get; set; }
        public string CustomerNo { get; set; }
        public string CustomerContactId { get; set; }
        public string ContactFirstName { get; set; }
        public string ContactLastName { get; set; }
        public string ContactTitle { get; set; }
        public string ContactEmail { get; set; }
        /// <summary>
        /// Stays null unless set, so readers check it before iterating line items.
        /// </summary>
        public List<SyncElectronicQuoteLineItem> SyncElectronicQuoteLineItemList { get; set; }
    }
}
