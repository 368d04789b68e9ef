/*
 * A plain id, user and password holder, separate from the BaseRequest that the other request types
 * here extend.
 */
namespace WELRETRO.Shared.Models.Request.Employee_Portal.Components
{
    public class BaseRequest
    {
        public string Id { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
    }
}
