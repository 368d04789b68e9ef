/*
 * Adds a RequestID and a list of CreateCampaignDetail items, one email each, to WCFBaseRequest;
 * the list is null until assigned.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.New.Request.ReviewTrackers
{
    public class CreateCampaignRequest : WCFBaseRequest
    {
        public string RequestID { get; set; }
        public System.Collections.Generic.List<CreateCampaignDetail> CreateCampaignDetailLineItemList { get; set; }
    }
}
