/*
 * Adds sales group search criteria to whatever BaseRequest carries, under
 * _SalesGroupCriteriaCriteria.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.New.Request.Customer.Components;

namespace WELRETRO.Shared.Models.New.Request.Customer
{
    public class SalesGroupRequest: BaseRequest
    {
        public SalesGroupCriteria _SalesGroupCriteriaCriteria { get; set; }
    }
}
