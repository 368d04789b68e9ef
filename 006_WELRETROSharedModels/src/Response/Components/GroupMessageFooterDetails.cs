/*
 * Groups a header, separate employee and customer footers, and a message body, all as strings.
 */
namespace WELRETRO.Shared.Models.Response.Components
{
    public class GroupMessageFooterDetails
    {
        public string HeaderMessage { get; set; }
        public string EmployeeFooterMessage { get; set; }
        public string CustomerFooterMessage { get; set; }
        public string Message { get; set; }
    }
}
