/*
 * Holds one interaction entry as strings: ids, corp and location codes, type, subject, place and
 * body, a date with start and end times, reminder settings, an assignment value and a contact.
 */
using WELRETRO.Shared.Models.Request;
using WELRETRO.Shared.Models.Response;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class InteractionDetails
    {
        public string CMInteractionId { get; set; }
        public string CorpCode { get; set; }
        public string RecordTypeInd { get; set; }
        public string LocCode { get; set; }
        public string InteractionTypeId { get; set; }
        public string ShowinCalendar { get; set; }
        public string Subject { get; set; }
        public string Place { get; set; }
        public string Body { get; set; }
        public string InteractionDate { get; set; }
        /// <summary>
        /// The date and both times are separate strings, so building a point in time needs them
        /// parsed together.
        /// </summary>
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        public string Reminder { get; set; }
        public string RemindInMinutes { get; set; }
        public string AssignInd { get; set; }
        public string CustomerContactId { get; set; }
        public string SystemGenerated { get; set; }
    }
}
