/*
 * Filters customer contact offices by customer number and email, both strings.
 */
namespace WELRETRO.Shared.Models.New.Request.Customer.Components
{
    public class CustomerContactOfficesCriteria
    {
        public string CustomerNo { get; set; }

        public string Email { get; set; }
    }
}
