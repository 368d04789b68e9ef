/*
 * Only the corp and location codes, both as strings.
 */
namespace WELRETRO.Shared.Models.New.Request.Mobile.Components
{
    public class SiteInspectionAllowedtoAccessCriteria
    {
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
    }
}
