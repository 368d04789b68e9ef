/*
 * The LF_Portal BaseCriteria, with its DsnName, plus corp and location codes.
 */
namespace WELRETRO.Shared.Models.Request.LF_Portal.Components
{
    public class EmailConfigurationCriteria : BaseCriteria
    {
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
    }
}
