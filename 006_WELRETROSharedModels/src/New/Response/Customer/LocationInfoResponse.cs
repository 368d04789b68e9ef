/*
 * Wraps one LocationInfoOutput and, unlike its sibling responses, has no BaseResponse base.
 */
using WELRETRO.Shared.Models.New.Response.Customer.Components;

namespace WELRETRO.Shared.Models.New.Response.Customer
{
    public class LocationInfoResponse
    {
        public LocationInfoOutput _LocationInfoOutput { get; set; }
    }
}
