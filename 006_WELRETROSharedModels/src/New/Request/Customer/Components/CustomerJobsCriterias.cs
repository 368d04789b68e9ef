/*
 * Holds a list of CustomerJobsCriteria entries under _CustomerJobsCriterias; the list is null
 * until assigned.
 */
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Request.Customer.Components
{
    public class CustomerJobsCriterias
    {
        public List<CustomerJobsCriteria> _CustomerJobsCriterias { get; set; }
    }
}
