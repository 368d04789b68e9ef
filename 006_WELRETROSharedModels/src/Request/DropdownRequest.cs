/*
 * BaseRequest fields plus a DropdownCriteria, exposed under the singular name WebServiceCriteria.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class DropdownRequest : BaseRequest
    {
        public DropdownCriteria WebServiceCriteria { get; set; }
    }
}
