/*
 * Criteria for opening text messaging with one entity: the location and staff, plus the entity's
 * ID, indicator and phone number.
 */
namespace WELRETRO.Shared.Models.Request.Components
{
    public class OpenTextMessagingCriteria
    {
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
        public string LocationStaffId { get; set; }
        public string EntityID { get; set; }
        public string EntityInd { get; set; }
        public string EntityPhoneNo { get; set; }
    }
}
