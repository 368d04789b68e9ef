/*
 * Criteria for a group message footer: corp and location codes, the staff ID and the message text
 * with its keywords.
 */
namespace WELRETRO.Shared.Models.Request.Components
{
    public class GetGroupMessageFooterCriteria
    {
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
        public string LocationStaffId { get; set; }
        public string MessageWithKeywords { get; set; }
    }
}
