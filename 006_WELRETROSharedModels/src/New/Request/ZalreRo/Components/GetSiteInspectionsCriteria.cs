/*
 * A site inspection id and a customer number, both strings.
 */
namespace WELRETRO.Shared.Models.New.Request.ZalreRo.Components
{
    public class GetSiteInspectionsCriteria
    {
        public string SiteInspectionId { get; set; }
        public string CustomerNo { get; set; }
    }
}
