/*
 * Returns a default invoice date range as from and to strings, plus a criteria range string.
 */
using WELRETRO.Shared.Models.New.Response.Common;

namespace WELRETRO.Shared.Models.New.Response.Customer 
{
    public class InvoicesDefaultDatesResponse : BaseResponse
    {
        public string DateFrom { get; set; }
        public string DateTo { get; set; }
        public string DefaultCriteriaDateRange { get; set; }
    }
}
