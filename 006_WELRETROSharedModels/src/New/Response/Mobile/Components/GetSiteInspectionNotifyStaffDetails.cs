/*
 * Describes one set of site inspection notification recipients: a completion email flag, alert
 * staff IDs with two CC slots, send-copy names and emails, and risk alert recipients with two CC
 * name and email pairs.
 */
namespace WELRETRO.Shared.Models.New.Response.Mobile.Components
{
    public class GetSiteInspectionNotifyStaffDetails
    {
        /// <summary>
        /// Held as a string; the values this flag accepts are not set by this type.
        /// </summary>
        public string CompletedNotifyEmailInd { get; set; }
        public string AlertsNotifyStaffId { get; set; }
        public string AlertsNotifyCC1StaffId { get; set; }
        public string AlertsNotifyCC2StaffId { get; set; }
        /// <summary>
        /// Send-copy name and email each come in three forms: plain, Office and Login.
        /// </summary>
        public string SendCopytoName { get; set; }
        public string SendCopytoNameOffice { get; set; }
        public string SendCopytoNameLogin { get; set; }
        public string SendCopytoEmail { get; set; }
        public string SendCopytoEmailOffice { get; set; }
        public string SendCopytoEmailLogin { get; set; }
        public string RiskAlertsToName { get; set; }
        public string RiskAlertsToEmail { get; set; }
        public string RiskAlertsCC1Name { get; set; }
        public string RiskAlertsCC1Email { get; set; }
        public string RiskAlertsCC2Name { get; set; }
        public string RiskAlertsCC2Email { get; set; }
    }
}
