/*
 * Adds login criteria to the identity and location fields of BaseCriteria.
 */
using WELRETRO.Shared.Models.New.Request.Common;

namespace WELRETRO.Shared.Models.New.Request.Login
{
    public class LoginRequest : BaseCriteria
    {
        public Components.LoginCriteria _LoginCriteria { get; set; }
    }
}
