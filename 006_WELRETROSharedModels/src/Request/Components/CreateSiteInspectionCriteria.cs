/*
 * Criteria for creating a site inspection: location and staff, customer, job and template IDs,
 * coordinates, a main contact and two CC contacts with emails, a duplicate check flag and
 * notification settings.
 */
namespace WELRETRO.Shared.Models.Request.Components
{
    public class CreateSiteInspectionCriteria
    {
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
        public string LocationStaffID { get; set; }
        public string CustomerNo { get; set; }
        /// <summary>
        /// This is one string, not a list; how several IDs are separated in it is not set here.
        /// </summary>
        public string JobIDList { get; set; }
        public string TemplateID { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public string CustomerContactID { get; set; }
        public string CustomerContactEmail { get; set; }
        public string CC1CustomerContactID { get; set; }
        public string CC1CustomerContactEmail { get; set; }
        public string CC2CustomerContactID { get; set; }
        public string CC2CustomerContactEmail { get; set; }
        /// <summary>
        /// Flags are strings; the values they accept are not set by this type.
        /// </summary>
        public string CheckDuplicates { get; set; }
        public string CompletedNotifyEmailInd { get; set; }
        public string AlertsNotifyStaffId { get; set; }
        public string AlertsNotifyCC1StaffId { get; set; }
        public string AlertsNotifyCC2StaffId { get; set; }
    }
}
