/*
 * Request envelope for site inspection results; WebServicesCriteria is null until a caller sets
 * it.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class GetSiteInspectionResultsRequest : BaseRequest
    {
        public GetSiteInspectionResultsCriteria WebServicesCriteria { get; set; }
    }
}
