/*
 * Unlike the neighbouring Mobile requests, derives from WCFBaseRequest rather than BaseRequest,
 * while still placing its criteria under WebServicesCriteria.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.New.Request.Mobile.Components;

namespace WELRETRO.Shared.Models.New.Request.Mobile
{
    public class SyncSiteInspectioninZalreRoRequest: WCFBaseRequest
    {
        public SyncSiteInspectioninZalreRoCriteria WebServicesCriteria { get; set; }
    }
}
