/*
 * Describes one site inspection row: IDs, customer and location codes, timestamps, coordinates,
 * staff and contact references with two CC contacts, status, position, a URL, file details and
 * display names.
 */
namespace WELRETRO.Shared.Models.New.Response.ZalreRo.Components
{
    public class GetSiteInspectionsOutput
    {
        public string SiteInspectionId { get; set; }
        /// <summary>
        /// SiteInspectionIdStr, LocationStaffIdStr and CustomerContactIdStr each sit beside a plain
        /// ID; both forms are strings, and nothing here links them.
        /// </summary>
        public string SiteInspectionIdStr { get; set; }
        public string CustomerNo { get; set; }
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
        public string CreationOn { get; set; }
        public string UpdatedOn { get; set; }
        /// <summary>
        /// Coordinates arrive as text and must be parsed before any numeric use.
        /// </summary>
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public string LocationStaffId { get; set; }
        public string LocationStaffIdStr { get; set; }
        public string CustomerContactId { get; set; }
        public string CustomerContactIdStr { get; set; }
        public string CustomerContactEmail { get; set; }
        public string CustomerContactCc1Id { get; set; }
        public string CustomerContactCc1Email { get; set; }
        public string CustomerContactCc2Id { get; set; }
        public string CustomerContactCc2Email { get; set; }
        public string StatusInd { get; set; }
        public string PositionName { get; set; }
        public string HTTPURL { get; set; }
        public string PostedDate { get; set; }
        public string Comments { get; set; }
        public string FilePath { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// The count is text too, so parse it before using it as a number.
        /// </summary>
        public string ImageCount { get; set; }
        public string StaffName { get; set; }
        public string ContactName { get; set; }
        public string Expired { get; set; }
    }
}
