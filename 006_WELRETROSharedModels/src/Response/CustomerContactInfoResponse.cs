/*
 * Extends BaseResponse with a single FullCustomerContactInfo object, exposed as
 * CustomerContactInfo.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class CustomerContactInfoResponse : BaseResponse
    {
        public FullCustomerContactInfo CustomerContactInfo { get; set; }
    }
}
