/*
 * BaseRequest fields plus an EmployeesCriteria payload, null until a caller assigns it.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class EmployeesRequest : BaseRequest
    {
        public EmployeesCriteria WebServicesCriteria { get; set; }
    }
}
