/*
 * Criteria that carry a category ID and a caller indicator, both strings.
 */
namespace WELRETRO.Shared.Models.Request.Components
{
    public class EmpOnBoarding_GetCategoryPositionsorCredentials_Criteria
    {
        public string CategoryId { get; set; }
        public string CallerInd { get; set; }
    }
}
