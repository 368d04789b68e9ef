/*
 * Request envelope for category positions or credentials; its WebServicesCriteria starts as null.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class EmpOnBoarding_GetCategoryPositionsorCredentials_Request : BaseRequest
    {
        public EmpOnBoarding_GetCategoryPositionsorCredentials_Criteria WebServicesCriteria { get; set; }
    }
}
