/*
 * Request envelope for updating a vendor I9 employee ID; its WebServicesCriteria starts as null.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class EmpOnBoarding_UpdateVendorI9EmployeeID_Request : BaseRequest
    {
        public EmpOnBoarding_UpdateVendorI9EmployeeID_Criteria WebServicesCriteria { get; set; }
    }
}
