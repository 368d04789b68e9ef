/*
 * Criteria for attaching an image to a site inspection: inspection ID and location codes, file
 * name and extension, comments, coordinates and the raw file bytes.
 */
namespace WELRETRO.Shared.Models.Request.Components
{
    public class AttachImageForSiteInspectionCriteria
    {
        public string SiteInspectionID { get; set; }
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
        public string FileName { get; set; }
        public string FileExtension { get; set; }
        public string Comments { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public byte[] FileData { get; set; }
    }
}
