/*
 * A user name and a location staff id, both strings.
 */
namespace WELRETRO.Shared.Models.New.Request.Mobile.Components
{
    public class ViewSupportTicketsCriteria
    {
        public string UserName { get; set; }
        public string LocationStaffId { get; set; }
    }
}
