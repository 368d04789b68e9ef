/*
 * Pairs a LastCalendarEventDate string with CalendarEventDetails items written as repeated
 * elements of that name; the date stays a string and is not parsed here.
 */
using System.Xml.Serialization;
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class CalendarEventsResponse : BaseResponse
    {
        public string LastCalendarEventDate { get; set; }
        [XmlElement("CalendarEventDetails")]
        public CalendarEventDetails[] CalendarEventDetails { get; set; }
    }
}
