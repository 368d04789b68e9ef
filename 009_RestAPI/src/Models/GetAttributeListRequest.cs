using System.Collections.Generic;

namespace RestAPI.Models
{
    public class GetAttributeListRequest
    {
        /// <summary>
        /// RestServices skips debug file output for endpoints that contain "list_attributes".
        /// </summary>
        public const string endpoint = "list_attributes/";

        public IList<int> realm_list { get; set; }   //(Required = List Of Realm Id`s, Ex: [1,2,3], For All Realm Types "-1")
        public int? user_id { get; set; }            //(Conditional = When the account is unverified (pin verification is needed) no authentication is required…However, if the account is verified and requires authentication (via email or pin) the user_id and user_key are required.)
        public int? enterprise_id { get; set; }      //(Optional = This is used when a user wants to get hiring manager attributes to know what basic attributes are needed when setting up a hiring manager)

        /// <summary>
        /// These values are the realm ids sent in realm_list.
        /// </summary>
        public enum Realm
        {
            WorkerRegistration = 1,
            RequesterRegistration = 2,
            ServiceRequestJobOrder = 3,
            AcceptServiceRequest = 4,
            DeclineServiceRequest = 5,
            RejectServiceRequestonlyAdmins = 6,
            RequesterReviewofWorker = 7,
            WorkerReviewofRequester = 8,
            PriceStructureAttributes = 9,
            EscalationAttributes = 10,
            ApproveServiceRequestonlyAdmins = 11,
            RequesterCancelServiceRequest = 12,
            WorkerCancelServiceRequest = 13,
            AdminCancelServiceRequest = 14,
            JobFilterAttributes = 15,
            JobCreationAttributes = 16
        }
    }
}
