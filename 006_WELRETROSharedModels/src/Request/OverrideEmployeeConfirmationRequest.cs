/*
 * Reuses EmployeeDetailsCriteria, the EmployeeDetailsRequest payload type, alongside the
 * BaseRequest fields.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class OverrideEmployeeConfirmationRequest : BaseRequest
    {
        public EmployeeDetailsCriteria WebServicesCriteria { get; set; }
    }
}
