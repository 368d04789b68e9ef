/*
 * Holds one message template as strings: its text, a Customizable value, a position, a name and an
 * ID.
 */
using WELRETRO.Shared.Models.Request;
using WELRETRO.Shared.Models.Response;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class MessageTemplateSummary
    {
        public string TemplateMessage { get; set; }
        public string Customizable { get; set; }
        public string Position { get; set; }
        public string TemplateName { get; set; }
        public string TemplateID { get; set; }
    }
}
