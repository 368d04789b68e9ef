/*
 * Carries a login ID and a password as two plain strings.
 */
namespace WELRETRO.Shared.Models.New.Response.Employee
{
    public class EmployeeLoginResponse
    {
        public string LoginId { get; set; }
        public string Password { get; set; }
    }
}
