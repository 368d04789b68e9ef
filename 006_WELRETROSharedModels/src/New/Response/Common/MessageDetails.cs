/*
 * Message id, title, text, icon and button strings, with lower-case property names.
 */
namespace WELRETRO.Shared.Models.New.Response.Common
{
    public class MessageDetails
    {
        public string msgid { get; set; }
        public string msgtitle { get; set; }
        public string msgtext { get; set; }
        public string msgicon { get; set; }
        public string msgbutton { get; set; }
    }
}
