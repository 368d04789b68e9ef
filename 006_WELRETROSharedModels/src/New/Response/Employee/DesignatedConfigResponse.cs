/*
 * Holds the single ShowDesignatedContacts setting as a string rather than a bool.
 */
namespace WELRETRO.Shared.Models.New.Response.Employee
{
    public class DesignatedConfigResponse
    {
        public string ShowDesignatedContacts { get; set; }
    }
}
