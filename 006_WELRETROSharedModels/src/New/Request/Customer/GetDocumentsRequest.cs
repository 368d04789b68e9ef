/*
 * Wraps a single DocumentsCriteria, which stays null unless set.
 */
using WELRETRO.Shared.Models.New.Request.Customer.Components;

namespace WELRETRO.Shared.Models.New.Request.Customer
{
    public class GetDocumentsRequest
    {
        public DocumentsCriteria DocumentsCriteria { get; set; }
    }
}
