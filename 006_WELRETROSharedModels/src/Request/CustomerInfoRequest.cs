/*
 * Uses the SimpleCriteria type as its payload, alongside the BaseRequest fields.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class CustomerInfoRequest : BaseRequest
    {

        public SimpleCriteria WebServicesCriteria { get; set; }

    }
}
