/*
 * BaseRequest fields plus a TextingConfirmationCredentialCriteria payload, which a new instance
 * leaves null.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class TextingConfirmationRequest : BaseRequest
    {
        public TextingConfirmationCredentialCriteria WebServicesCriteria { get; set; }
    }
}
