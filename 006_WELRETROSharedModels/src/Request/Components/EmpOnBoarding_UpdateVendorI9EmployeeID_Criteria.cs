/*
 * Criteria that pair an applicant ID with an I9 vendor employee ID.
 */
namespace WELRETRO.Shared.Models.Request.Components
{
    public class EmpOnBoarding_UpdateVendorI9EmployeeID_Criteria
    {
        public string ApplicantID { get; set; }
        public string I9VendorEmployeeID { get; set; }
    }
}
