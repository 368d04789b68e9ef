/*
 * BaseRequest fields plus an OutstandingInvoiceCriteria payload under WebServicesCriteria, null
 * until assigned.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class CustomerOutstandingInvoicesRequest : BaseRequest
    {
        public OutstandingInvoiceCriteria WebServicesCriteria { get; set; }
    }

}
