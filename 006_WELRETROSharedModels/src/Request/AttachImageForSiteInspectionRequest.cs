/*
 * Request envelope that pairs BaseRequest with image attachment criteria; WebServicesCriteria is
 * null until a caller sets it.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class AttachImageForSiteInspectionRequest : BaseRequest
    {
        public AttachImageForSiteInspectionCriteria WebServicesCriteria { get; set; }
    }
}
