/*
 * Carries one GetLFCUrlOutputs value, which is an alias for GetCALDADORUrlOutputs, as a single
 * result rather than a list.
 */
using WELRETRO.Shared.Models.New.Response.Customer.Components;
using GetLFCUrlOutputs = WELRETRO.Shared.Models.New.Response.Customer.Components.GetCALDADORUrlOutputs;

namespace WELRETRO.Shared.Models.New.Response.Customer
{
    public class GetLFCUrlResponse
    {
        public GetLFCUrlOutputs _GetLFCUrlOutput { get; set; }
    }
}
