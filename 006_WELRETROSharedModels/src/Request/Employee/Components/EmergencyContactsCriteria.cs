/*
 * Extends the Employee BaseCriteria with an EmergencyContactDetails object taken from the response
 * component types.
 */
using WELRETRO.Shared.Models.Response.Employee.Components;

namespace WELRETRO.Shared.Models.Request.Employee.Components
{
    public class EmergencyContactsCriteria : BaseCriteria
    {

        public EmergencyContactDetails _EmergencyContactDetails { get; set; }
    }
}
