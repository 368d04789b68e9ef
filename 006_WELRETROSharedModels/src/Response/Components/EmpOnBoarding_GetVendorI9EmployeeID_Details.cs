/*
 * Pairs an applicant ID with a vendor I9 employee ID, both stored as strings.
 */
namespace WELRETRO.Shared.Models.Response.Components
{
    public class EmpOnBoarding_GetVendorI9EmployeeID_Details
    {
        public string ApplicantID { get; set; }
        public string VendorI9EmployeeID { get; set; }
    }
}
