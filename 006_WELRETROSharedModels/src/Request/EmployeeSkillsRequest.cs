/*
 * BaseRequest fields plus an EmployeeSkillsCriteria payload, null until a caller sets it.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class EmployeeSkillsRequest : BaseRequest
    {

        public EmployeeSkillsCriteria WebServicesCriteria { get; set; }
    }
}
