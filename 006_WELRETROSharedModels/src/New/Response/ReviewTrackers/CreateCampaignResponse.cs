/*
 * Returns created campaigns in a WCFBaseResponse; each CampaignDetail holds an ID, a creation time
 * and an email, all as strings.
 */
using WELRETRO.Shared.Models.Common;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Response.ReviewTrackers
{
    public class CreateCampaignResponse : WCFBaseResponse
    {
        public List<CampaignDetail> ResponseObjectList { get; set; }
    }

    public class CampaignDetail
    {
        public string ID { get; set; }
        public string CreatedOn { get; set; }
        public string Email { get; set; }
    }
}
