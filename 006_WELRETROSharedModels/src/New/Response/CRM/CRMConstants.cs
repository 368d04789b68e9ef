/*
 * Holds the string constants for syncing customers, customer contacts and customer jobs to a CRM:
 * API names, a success status code, single-letter key-generation flags and commands, table names
 * with their key columns, and a SQL token.
 */
namespace WELRETRO.Shared.Models.New.Response.CRM
{
    public class CRMConstants
    {
        public const string SyncZalreRoCustomersToCRMAPI = "SyncCustomerToCRM";
        public const string SyncZalreRoCustomerContactsToCRMAPI = "SyncCustomerContactToCRM";
        public const string SyncZalreRoCustomerJobsToCRMAPI = "SyncCustomerJobToCRM";
        public const string StatusSuccess = "S";
        public const string GeneratePkYes = "Y";
        public const string GeneratePkNo = "N";
        public const string CommandInsert = "I";
        public const string CommandUpdate = "U";
        public const string CommandDelete = "D";
        /// <summary>
        /// Only Insert and Update have spelled-out command types, while the single-letter commands
        /// above also include D for delete.
        /// </summary>
        public const string InsertCommandType = "Insert";
        public const string UpdateCommandType = "Update";
        /// <summary>
        /// Each table lines up with the column three lines below it: customers with customer_no,
        /// customer_contacts with customer_contact_id, customer_jobs with customer_job_id.
        /// </summary>
        public const string CustomerTable = "customers";
        public const string CustomerContactsTable = "customer_contacts";
        public const string CustomerJobsTable = "customer_jobs";
        public const string CustomerAutoGenerateColumn = "customer_no";
        public const string CustomerContactsAutoGenerateColumn = "customer_contact_id";
        public const string CustomerJobsAutoGenerateColumn = "customer_job_id";
        public const string SqlPrimaryKeyToken = "@PrimaryKey";
    }
}
