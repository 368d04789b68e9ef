/*
 * Corp and location codes plus the logged-in location staff id, all held as strings.
 */
namespace WELRETRO.Shared.Models.New.Request.Mobile.Components
{
    public class GetSiteInspectionNotifyStaffDetailsCriteria
    {
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
        public string LoginLocationStaffId { get; set; }
    }
}
