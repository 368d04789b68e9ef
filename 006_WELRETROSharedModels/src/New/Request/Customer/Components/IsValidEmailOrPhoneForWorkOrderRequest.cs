/*
 * Pairs an electronic form instance id with the email and phone it is checked against.
 */
namespace WELRETRO.Shared.Models.New.Request.Customer.Components
{
    public class IsValidEmailOrPhoneForWorkOrderRequest
    {
        public string AgreeFormInstID { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
    }
}
