/*
 * Selects documents by customer contact id and customer number.
 */
namespace WELRETRO.Shared.Models.New.Request.Customer.Components
{
    public class DocumentsCriteria
    {
        public string CustomerContactId { get; set; }

        public string CustomerNo { get; set; }
    }
}
