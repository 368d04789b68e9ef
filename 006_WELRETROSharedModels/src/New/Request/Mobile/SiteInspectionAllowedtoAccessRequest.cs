/*
 * Adds the corp and location code criteria to BaseRequest under WebServicesCriteria.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.New.Request.Mobile.Components;

namespace WELRETRO.Shared.Models.New.Request.Mobile
{
    public class SiteInspectionAllowedtoAccessRequest: BaseRequest
    {
        public SiteInspectionAllowedtoAccessCriteria WebServicesCriteria { get; set; }
    }
}
