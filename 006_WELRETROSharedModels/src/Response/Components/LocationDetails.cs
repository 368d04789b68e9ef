/*
 * Carries a location code and name as two settable strings, null until assigned.
 */
using WELRETRO.Shared.Models.Request;
using WELRETRO.Shared.Models.Response;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class LocationDetails
    {
        public string LocCode { get; set; }
        public string LocName { get; set; }
    }
}
