/*
 * BaseRequest fields plus an EmployeeDetailsCriteria; OverrideEmployeeConfirmationRequest carries
 * the same criteria type.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class EmployeeDetailsRequest : BaseRequest
    {
        public EmployeeDetailsCriteria WebServicesCriteria { get; set; }
    }
}
