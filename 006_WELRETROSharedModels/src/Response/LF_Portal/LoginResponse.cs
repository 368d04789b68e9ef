/*
 * Wraps one LoginDetails object and inherits from no base class.
 */
using WELRETRO.Shared.Models.Response.LF_Portal.Components;

namespace WELRETRO.Shared.Models.Response.LF_Portal
{
    public class LoginResponse
    {
        public LoginDetails _LoginDetails { get; set; }
    }
}
