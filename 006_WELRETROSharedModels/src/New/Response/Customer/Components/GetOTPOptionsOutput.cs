/*
 * Gives email and phone strings plus a MultipleAccounts flag of type System.Boolean, which is the
 * same as bool.
 */
using System;

namespace WELRETRO.Shared.Models.New.Response.Customer.Components
{
    public class GetOTPOptionsOutput
    {
        public string Email { get; set; }
        public string Phone { get; set; }
        public Boolean  MultipleAccounts { get; set; }
    }
}
