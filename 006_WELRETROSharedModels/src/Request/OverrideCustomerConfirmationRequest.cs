/*
 * Reuses CustomerDetailsCriteria, the CustomerDetailsRequest payload type, alongside the
 * BaseRequest fields.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class OverrideCustomerConfirmationRequest : BaseRequest
    {
        public CustomerDetailsCriteria WebServicesCriteria { get; set; }
    }
}
