/*
 * Contact list listing: an empty request, an outward list of ListId and ListName entries, and the
 * vendor reply of id and name entries under lists.
 */
using System.Collections.Generic;

namespace DradaTia.API.Models.Deals
{
    /// <summary>
    /// The base types are written with full names because this file has no using directive for
    /// LFBaseClient.Models.
    /// </summary>
    public class ListsRequest : LFBaseClient.Models.BaseRequest
    {
    }

    public class ListsResponse : LFBaseClient.Models.BaseResponse
    {
        [LFBaseClient.Models.ResponseType()]
        public List<Lists> Lists { get; set; }
    }

    public class Lists
    {
        [LFBaseClient.Models.ResponseType()]
        public string ListId { get; set; }

        [LFBaseClient.Models.ResponseType()]
        public string ListName { get; set; }
    }

    /// <summary>
    /// Wrapper class to parse ActiveCampaign API JSON response.
    /// </summary>
    public class ListsOutput
    {
        public List<ListOutput> lists { get; set; }
    }

    public class ListOutput
    {
        public string id { get; set; }
        public string name { get; set; }
    }
}
