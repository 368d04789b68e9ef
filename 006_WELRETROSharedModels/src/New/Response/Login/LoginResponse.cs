/*
 * Wraps a single LoginDetails record as the login result.
 */
using WELRETRO.Shared.Models.New.Response.Login.Components;

namespace WELRETRO.Shared.Models.New.Response.Login
{
    public class LoginResponse
    {
        public LoginDetails _LoginDetails { get; set; }
    }
}
