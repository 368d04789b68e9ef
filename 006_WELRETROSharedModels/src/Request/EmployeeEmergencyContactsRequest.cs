/*
 * Has the same shape as EmployeeDoNotSendListRequest: BaseRequest fields plus a
 * SimpleEmployeeCriteria under WebServicesCriteria.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class EmployeeEmergencyContactsRequest : BaseRequest
    {
        public SimpleEmployeeCriteria WebServicesCriteria { get; set; }
    }
}
