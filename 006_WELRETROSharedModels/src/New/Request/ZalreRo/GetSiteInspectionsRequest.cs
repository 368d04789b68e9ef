/*
 * Same two fields as GetSiteInspectionsCriteria, but placed directly on a WCFBaseRequest.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.New.Request.ZalreRo
{
    public class GetSiteInspectionsRequest : WCFBaseRequest
    {
        public string SiteInspectionId { get; set; }
        public string CustomerNo { get; set; }
    }
}
