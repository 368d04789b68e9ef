/*
 * Selects franchise locations by corporation code alone.
 */
namespace WELRETRO.Shared.Models.New.Request.Customer.Components
{
    public class FranchiseLocationsCriteria
    {
        public string CorpCode { get; set; }
    }
}
