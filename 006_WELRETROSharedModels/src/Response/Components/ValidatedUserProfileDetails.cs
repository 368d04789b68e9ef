/*
 * Reports a user name with its CorpCode and LocCode and an IsValid result stored as a string.
 */
namespace WELRETRO.Shared.Models.Response.Components
{
    public class ValidatedUserProfileDetails
    {
        public string UserName { get; set; }
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
        public string IsValid { get; set; }
    }
}
