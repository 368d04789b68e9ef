/*
 * Carries an EmployeeSimpleCriteria, the same type EmployeeCredentialsRequest uses, on top of the
 * BaseRequest fields.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class EmployeeInteractionsRequest : BaseRequest
    {
        public EmployeeSimpleCriteria WebServicesCriteria { get; set; }
    }
}
