/*
 * BaseRequest fields plus an EmployeeSimpleCriteria, which is a different type from the
 * SimpleEmployeeCriteria that other employee requests use.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class EmployeeCredentialsRequest : BaseRequest
    {
        public EmployeeSimpleCriteria WebServicesCriteria { get; set; }

    }
}
