/*
 * Holds one pending applicant row: corporation and location codes, applicant and employee
 * identifiers, contact details, status with its caption, and action options. Every field is a
 * string, so StartDate and the flags keep whatever text the producer wrote.
 */
using WELRETRO.Shared.Models.Common.Components;
using Newtonsoft.Json;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class PendingAppsOutput
    {
        public string ApplicantCorpCode { get; set; }
        public string ApplicantLocCode { get; set; }

        public string ApplicantId { get; set; }

        public string ApplicantVisualId { get; set; }

        public string ApplicantIdEncrypted { get; set; }

        public string EmployeeId { get; set; }

        public string EmployeeVisualId { get; set; }

        public string SSN { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string ApplicantEmail { get; set; }

        public string ApplicantPhone { get; set; }

        public string StartDate { get; set; }

        public string StatusInd { get; set; }

        public string LocationName { get; set; }

        public string LocationState { get; set; }

        public string StatusIndCaption { get; set; }

        /// <summary>
        /// The option fields and RedColor are strings, not booleans, so the code that fills and
        /// reads them decides their accepted values.
        /// </summary>
        public string RelocateOption { get; set; }

        public string RestartOption { get; set; }

        public string SkipI9Option { get; set; }

        public string DeleteEviteOption { get; set; }

        public string SendReminderOption { get; set; }

        public string CancelOption { get; set; }

        public string RedColor { get; set; }
    }
}
