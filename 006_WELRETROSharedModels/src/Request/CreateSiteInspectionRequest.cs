/*
 * Request envelope for creating a site inspection; WebServicesCriteria stays null until a caller
 * sets it.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class CreateSiteInspectionRequest : BaseRequest
    {
        public CreateSiteInspectionCriteria WebServicesCriteria { get; set; }
    }
}
