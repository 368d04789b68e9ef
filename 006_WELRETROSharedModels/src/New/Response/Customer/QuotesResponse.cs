/*
 * Extends BaseResponse with the list of QuoteOutput rows; without an initializer, the list starts
 * out null.
 */
namespace WELRETRO.Shared.Models.New.Response.Customer
{
    using WELRETRO.Shared.Models.New.Response.Common;
    using WELRETRO.Shared.Models.New.Response.Customer.Components;
    using System.Collections.Generic;

    public class QuotesResponse : BaseResponse
    {
        public List<QuoteOutput> QuoteOutputList { get; set; }
    }
}
