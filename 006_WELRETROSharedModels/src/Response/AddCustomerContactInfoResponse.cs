/*
 * Extends BaseResponse with one CustomerContactInfo object, exposed as ContactInfo, as its only
 * payload.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class AddCustomerContactInfoResponse : BaseResponse
    {
        public CustomerContactInfo ContactInfo { get; set; }
    }
}
