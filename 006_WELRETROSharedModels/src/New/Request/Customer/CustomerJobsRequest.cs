/*
 * Wraps a single CustomerJobsCriteria, which stays null unless set.
 */
using WELRETRO.Shared.Models.New.Request.Customer.Components;

namespace WELRETRO.Shared.Models.New.Request.Customer
{
    public class CustomerJobsRequest
    {
        public Components.CustomerJobsCriteria _CustomerJobsCriteria { get; set; }
    }
}
