/*
 * Wraps a single QuotesCriteria under the QuotesCriteria property.
 */
using WELRETRO.Shared.Models.New.Request.Customer.Components;

namespace WELRETRO.Shared.Models.New.Request.Customer
{
    public class QuotesRequest
    {
        public QuotesCriteria QuotesCriteria { get; set; }
    }
}
