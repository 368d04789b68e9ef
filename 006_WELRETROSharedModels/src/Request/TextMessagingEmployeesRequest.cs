/*
 * Its criteria starts as a new TextMessagingEmployeesCriteria, so callers can fill it in without
 * creating one first.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class TextMessagingEmployeesRequest : BaseRequest
    {

        public TextMessagingEmployeesCriteria WebServicesCriteria { get; set; } = new TextMessagingEmployeesCriteria();

    }
}
