/*
 * Deal group listing: an empty request that carries only the base request, an outward list of
 * GroupId and GroupName entries, and the vendor reply of id and title entries under dealGroups.
 */
using System.Collections.Generic;
using LFBaseClient.Models;

namespace DradaTia.API.Models.Deals
{
    public class DealGroupRequest : BaseRequest
    {
    }

    public class DealGroupResponse : BaseResponse
    {
        [ResponseType()]
        public List<DealGroups> DealGroups { get; set; }
    }

    public class DealGroups
    {
        [ResponseType()]
        public string GroupId { get; set; }
        [ResponseType()]
        public string GroupName { get; set; }
    }

    /// <summary>
    /// Wrapper class to parse ActiveCampaign API JSON response.
    /// </summary>
    public class DealGroupsOutput
    {
        public List<DealGroupOutput> dealGroups { get; set; }
    }

    public class DealGroupOutput
    {
        public string id { get; set; }
        public string title { get; set; }
    }

}
