/*
 * Names a single electronic form instance by its id string.
 */
namespace WELRETRO.Shared.Models.New.Request.Customer.Components
{
    public class GetCustomerContactFromWoElectronicFormIDRequest
    {
        public string AgreeFormInstID { get; set; }
  
    }
}
