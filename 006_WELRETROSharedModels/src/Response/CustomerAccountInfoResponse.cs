/*
 * Extends BaseResponse with one AccountInfo object, exposed as CustomerAccountDetails, as its
 * payload.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class CustomerAccountInfoResponse : BaseResponse
    {
        public AccountInfo CustomerAccountDetails { get; set; }
    }
}
