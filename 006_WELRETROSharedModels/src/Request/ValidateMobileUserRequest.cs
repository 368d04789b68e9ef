/*
 * Builds its BaseRequest by passing true to the base constructor and adds a ValidateBuildCriteria
 * under the singular name WebServiceCriteria.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class ValidateMobileUserRequest : BaseRequest
    {
        public ValidateMobileUserRequest() : base(true)
        {
        }
        public ValidateBuildCriteria WebServiceCriteria { get; set; }
    }
}
