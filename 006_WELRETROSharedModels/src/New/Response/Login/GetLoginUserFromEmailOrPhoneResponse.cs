/*
 * Holds the LoginDetails records returned for an email or phone lookup.
 */
using WELRETRO.Shared.Models.New.Response.Login.Components;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Response.Login
{
    public class GetLoginUserFromEmailOrPhoneResponse
    {
        public List<LoginDetails> LoginUserList { get; set; }
    }
}
