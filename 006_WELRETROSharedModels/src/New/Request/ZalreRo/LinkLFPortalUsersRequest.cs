/*
 * Extends WCFBaseRequest with a caller code and the portal email used to link users.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.New.Request.ZalreRo
{
    public class LinkLFPortalUsersRequest : WCFBaseRequest
    {
        public string CallerInd { get; set; }
        public string PortalEmail { get; set; }
    }
}
