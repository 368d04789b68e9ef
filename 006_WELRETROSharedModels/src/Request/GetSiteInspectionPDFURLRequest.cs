/*
 * Request envelope for a site inspection PDF URL; WebServicesCriteria is null until a caller sets
 * it.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class GetSiteInspectionPDFURLRequest : BaseRequest
    {
        public GetSiteInspectionPDFURLCriteria WebServicesCriteria { get; set; }
    }
}
