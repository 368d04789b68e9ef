/*
 * Holds fixed numeric API codes plus entity and field names used when syncing customers, contacts
 * and jobs to a CRM.
 */
namespace DradaTia.API.Models.CRM
{
    public class CRMConstants
    {
        /// <summary>
        /// Each int code pairs by name with one of the three entity strings that follow.
        /// </summary>
        public const int SyncCustomerToCRMAPI = 23;
        public const int SyncCustomerContactToCRMAPI = 27;
        public const int SyncCustomerJobToCRMAPI = 28;

        public const string CustomerEntity = "Customer";
        public const string CustomerContactEntity = "CustomerContact";
        public const string CustomerJobEntity = "CustomerJob";
        public const string CustomerNo = "CustomerNo";
        public const string CustomerContactIdFieldName = "CustomerContactId";
        public const string CustomerJobIdFieldName = "";
    }
}
