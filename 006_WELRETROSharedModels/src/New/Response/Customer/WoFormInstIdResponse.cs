/*
 * Wraps one WoFormInstIdOutput and declares no BaseResponse members of its own.
 */
namespace WELRETRO.Shared.Models.New.Response.Customer
{
    using WELRETRO.Shared.Models.New.Response.Customer.Components;

    public class WoFormInstIdResponse
    {
        public WoFormInstIdOutput _WoFormInstIdOutput { get; set; }
    }
}
