/*
 * Describes one skill or credential and its industry category, with every value stored as a
 * string.
 */
namespace WELRETRO.Shared.Models.Response.Components
{
    public class EmpOnBoarding_SkillorCredentialsInfo_Details
    {
        public string Id { get; set; }
        public string Desc { get; set; }
        /// <summary>
        /// Stored as text rather than a bool, so callers compare its string value.
        /// </summary>
        public string VerificationRequired { get; set; }
        public string IndustryCategoryId { get; set; }
        public string IndustryCategoryDesc { get; set; }
    }
}
