/*
 * Identifies a customer by contact id, customer id, or first and last name.
 */
namespace WELRETRO.Shared.Models.New.Request.Customer.Components
{
    public class CustomerCriteria
    {
        public string CustomerContactId { get; set; }

        public string CustomerId { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }
    }
}
