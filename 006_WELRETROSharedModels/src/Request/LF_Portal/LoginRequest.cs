/*
 * A standalone wrapper around one LF_Portal LoginCriteria, null until assigned.
 */
namespace WELRETRO.Shared.Models.Request.LF_Portal
{
    public class LoginRequest
    {
        public Components.LoginCriteria _LoginCriteria { get; set; }
    }
}
