/*
 * BaseRequest fields plus a CustomerDetailsCriteria payload; OverrideCustomerConfirmationRequest
 * uses that same criteria type.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class CustomerDetailsRequest : BaseRequest
    {
        public CustomerDetailsCriteria WebServicesCriteria { get; set; }
    }
}
