/*
 * BaseRequest fields plus a GetNationalCustomersCriteria payload, null until a caller assigns it.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class GetNationalCustomersRequest : BaseRequest
    {
        public GetNationalCustomersCriteria WebServicesCriteria { get; set; }
    }
}
