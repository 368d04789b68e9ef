/*
 * One campaign line item, holding only an email address.
 */
namespace WELRETRO.Shared.Models.New.Request.ReviewTrackers
{
    public class CreateCampaignDetail
    {
        public string Email { get; set; }
    }
}
