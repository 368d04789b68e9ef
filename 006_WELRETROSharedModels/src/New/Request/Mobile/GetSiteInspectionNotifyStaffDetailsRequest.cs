/*
 * Adds GetSiteInspectionNotifyStaffDetailsCriteria to BaseRequest under WebServicesCriteria, the
 * property name the other Mobile requests share.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.New.Request.Mobile.Components;

namespace WELRETRO.Shared.Models.New.Request.Mobile
{
    public class GetSiteInspectionNotifyStaffDetailsRequest: BaseRequest
    {
        public GetSiteInspectionNotifyStaffDetailsCriteria WebServicesCriteria { get; set; }
    }
}
