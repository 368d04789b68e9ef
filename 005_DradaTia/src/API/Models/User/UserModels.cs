/*
 * Models user creation and listing in two shapes. UserRequest and the response classes form the
 * outward side and use string fields, while UserInput, UserIp, UsersOutput, UsersOput and
 * UserOutput mirror the vendor JSON. UsersResponse and UsersOutput hold lists of users, while
 * UserResponses and UsersOput hold a single user, so choose the wrapper that matches whether a
 * reply returns one user or many.
 */
using System.Collections.Generic;

namespace DradaTia.API.Models.User
{
    public class UserRequest : LFBaseClient.Models.BaseRequest
    {
        public string UserName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// The password is carried as plain text, both in this model and in UserIp.
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// UserGroupId is a string but UserIp.group is an int, so a value such as "3" must be
        /// converted, and a non-numeric value cannot be sent.
        /// </summary>
        public string UserGroupId { get; set; }
        public string VendorUserId { get; set; }
        public string IsActive { get; set; }
    }

    /// <summary>
    /// Wrapper class to create active Campaign API input JSON data
    /// </summary>
    public class UserInput
    {
        public UserIp user { get; set; }
    }

    public class UserIp
    {
        public string username { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string email { get; set; }
        public string password { get; set; }
        public int group { get; set; }
    }

    public class UsersRequest : LFBaseClient.Models.BaseRequest
    {
    }

    public class UsersResponse : LFBaseClient.Models.BaseResponse
    {
        [LFBaseClient.Models.ResponseType()]
        public List<UserResponse> Users { get; set; }
    }

    public class UserResponses : LFBaseClient.Models.BaseResponse
    {
        [LFBaseClient.Models.ResponseType()]
        public UserResponse User { get; set; }
    }

    public class UserResponse
    {
        [LFBaseClient.Models.ResponseType()]
        public string VendorUserId { get; set; }

        [LFBaseClient.Models.ResponseType()]
        public string UserName { get; set; }

        [LFBaseClient.Models.ResponseType()]
        public string FirstName { get; set; }

        [LFBaseClient.Models.ResponseType()]
        public string LastName { get; set; }

        [LFBaseClient.Models.ResponseType()]
        public string Email { get; set; }
    }

    /// <summary>
    /// Wrapper class to parse ActiveCampaign API JSON response.
    /// </summary>
    public class UsersOutput
    {
        public List<UserOutput> users { get; set; }
    }

    public class UsersOput
    {
        public UserOutput user { get; set; }
    }

    public class UserOutput
    {
        public string id { get; set; }
        public string username { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string email { get; set; }
        /// <summary>
        /// Only the vendor side has a phone field; UserResponse has none.
        /// </summary>
        public string phone { get; set; }
    }
}
