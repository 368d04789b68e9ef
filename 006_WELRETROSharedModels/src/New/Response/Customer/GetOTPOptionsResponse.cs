/*
 * Returns OTP options as a list of GetOTPOptionsOutput items inside the BaseResponse envelope from
 * the common response namespace.
 */
using WELRETRO.Shared.Models.New.Response.Common;
using WELRETRO.Shared.Models.New.Response.Customer.Components;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Response.Customer
{
    public class GetOTPOptionsResponse : BaseResponse
    {
        public List<GetOTPOptionsOutput> GetOTPOptionsOutputList { get; set; }
    }
}
