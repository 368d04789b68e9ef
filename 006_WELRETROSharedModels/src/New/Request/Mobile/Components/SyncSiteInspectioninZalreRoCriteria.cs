/*
 * Values describing one document tied to a site inspection: inspection, customer and job ids,
 * document and file names, document and file type ids, posted date, comments, and a record id with
 * its indicator and position name. Every value is a string, including the ids and the date.
 */
namespace WELRETRO.Shared.Models.New.Request.Mobile.Components
{
    public class SyncSiteInspectioninZalreRoCriteria
    {
        public string SiteInspectionId { get; set; }
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
        public string CustomerNo { get; set; }
        public string CustomerJobId { get; set; }
        public string DocumentName { get; set; }
        public string FileName { get; set; }
        public string DigitalFileDocumentTypeId { get; set; }
        public string DigitalFileTypeId { get; set; }
        public string PostedDate { get; set; }
        public string Comments { get; set; }
        public string RecordId { get; set; }
        public string RecordInd { get; set; }
        public string PositionName { get; set; }
    }
}
