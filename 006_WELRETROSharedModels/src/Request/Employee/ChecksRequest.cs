/*
 * A wrapper with no base class that holds one Employee_Portal ChecksCriteria, null until assigned.
 */
using WELRETRO.Shared.Models.Request.Employee_Portal;

namespace WELRETRO.Shared.Models.Request.Employee
{
    public class ChecksRequest
    {
        public Employee_Portal.Components.ChecksCriteria _ChecksCriteria { get; set; }
    }
}
