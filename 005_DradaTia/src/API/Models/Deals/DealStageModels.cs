/*
 * Deal stage listing, shaped like the group listing, where each stage also carries a sort order
 * and the id of its group.
 */
using System.Collections.Generic;
using LFBaseClient.Models;

namespace DradaTia.API.Models.Deals
{
    public class DealStageRequest : BaseRequest
    {
    }

    public class DealStageResponse : BaseResponse
    {
        [ResponseType()]
        public List<DealStages> DealStages { get; set; }
    }

    public class DealStages
    {
        [ResponseType()]
        public string StageId { get; set; }
        [ResponseType()]
        public string StageName { get; set; }
        [ResponseType()]
        public string SortOrder { get; set; }
        [ResponseType()]
        public string GroupId { get; set; }
    }

    /// <summary>
    /// Wrapper class to parse ActiveCampaign API JSON response.
    /// </summary>
    public class DealStagesOutput
    {
        public List<DealStageOutput> dealStages { get; set; }
    }

    public class DealStageOutput
    {
        public string id { get; set; }
        public string title { get; set; }
        /// <summary>
        /// order is a string, so sorting stages by it as text puts "10" before "2".
        /// </summary>
        public string order { get; set; }
        public string group { get; set; }
    }

}
