/*
 * User group listing. The outward response holds UserGroupId and UserGroupName entries, while
 * UserGroups parses the vendor reply, whose groups each carry an id and a title.
 */
using System.Collections.Generic;

namespace DradaTia.API.Models.Groups
{
    public class UserGroupsRequest : LFBaseClient.Models.BaseRequest
    {
    }

    public class UserGroupsResponse : LFBaseClient.Models.BaseResponse
    {
        [LFBaseClient.Models.ResponseType()]
        public List<UserGroupResponse> UserGroups { get; set; }
    }

    public class UserGroupResponse
    {
        [LFBaseClient.Models.ResponseType()]
        public string UserGroupId { get; set; }

        [LFBaseClient.Models.ResponseType()]
        public string UserGroupName { get; set; }
    }

    /// <summary>
    /// Wrapper class to parse ActiveCampaign API JSON response.
    /// </summary>
    public class UserGroups
    {
        public List<UserGroup> groups { get; set; }
    }

    public class UserGroup
    {
        /// <summary>
        /// id is a string here but UserIp.group is an int, so a group id must be numeric before it
        /// can be sent.
        /// </summary>
        public string id { get; set; }
        public string title { get; set; }
    }
}
