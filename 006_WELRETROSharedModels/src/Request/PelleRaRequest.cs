using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    /// <summary>
    /// Request envelope whose criteria property is named _PelleRaCriteria rather than
    /// WebServicesCriteria.
    /// </summary>
    public class PelleRaRequest : BaseRequest
    {
        /// <summary>
        /// Left null by default, so a caller must assign it.
        /// </summary>
        public PelleRaCriteria _PelleRaCriteria { get; set; }
    }
}
