/*
 * Pairs the BaseRequest fields with a SimpleEmployeeCriteria payload, as
 * EmployeeEmergencyContactsRequest also does.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class EmployeeDoNotSendListRequest : BaseRequest
    {
        public SimpleEmployeeCriteria WebServicesCriteria { get; set; }
    }
}
