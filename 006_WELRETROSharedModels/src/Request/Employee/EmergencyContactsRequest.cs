/*
 * A wrapper with no base class around one EmergencyContactsCriteria, null by default.
 */
namespace WELRETRO.Shared.Models.Request.Employee
{
    public class EmergencyContactsRequest
    {
        public Components.EmergencyContactsCriteria _EmergencyContactsCriteria { get; set; }
    }
}
