/*
 * Carries a corporation code and name as two settable strings, both null until assigned.
 */
using WELRETRO.Shared.Models.Request;
using WELRETRO.Shared.Models.Response;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class CorpDetails
    {
        public string CorpCode { get; set; }
        public string CorpName { get; set; }
    }
}
