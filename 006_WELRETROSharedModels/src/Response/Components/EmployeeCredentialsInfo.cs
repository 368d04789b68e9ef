/*
 * Holds one employee credential as an id string and a description string.
 */
using WELRETRO.Shared.Models.Request;
using WELRETRO.Shared.Models.Response;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class EmployeeCredentialsInfo
    {
        public string EmployeeCredentialId { get; set; }
        public string EmployeeCredentialDescription { get; set; }
    }
}
