/*
 * Pairs the BaseRequest fields with a CustomerJobsCriteria payload, null by default.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class CustomerJobsRequest : BaseRequest
    {
        public CustomerJobsCriteria WebServicesCriteria { get; set; }

    }
}
