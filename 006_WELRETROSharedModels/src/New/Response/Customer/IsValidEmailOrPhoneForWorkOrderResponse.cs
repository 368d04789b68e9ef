/*
 * Extends BaseResponse with IsAuthorized, which is returned as a string rather than a bool.
 */
namespace WELRETRO.Shared.Models.New.Response.Customer
{
    using WELRETRO.Shared.Models.New.Response.Common;

    public class IsValidEmailOrPhoneForWorkOrderResponse : BaseResponse
    {
        public string IsAuthorized { get; set; }
    }
}
