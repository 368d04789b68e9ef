using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Request
{
    /// <summary>
    /// Response envelope kept in the Request namespace; its payload is _PelleRaOutputs.
    /// </summary>
    public class PelleRaResponse : BaseResponse
    {
        /// <summary>
        /// Stays null unless the service fills it, so callers should check for null.
        /// </summary>
        public PelleRaOutputs _PelleRaOutputs { get; set; }
    }
}
