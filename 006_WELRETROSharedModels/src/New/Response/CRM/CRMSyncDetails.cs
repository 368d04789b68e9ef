/*
 * Carries one CRM sync record: customer, company, location, vendor and API identifiers, the JSON
 * payload, and a SQL command with its table, key column, key-generation flag, command type and
 * processed flag.
 */
namespace WELRETRO.Shared.Models.New.Response.CRM
{
    public class CRMSyncDetails
    {
        public string CustomerNo { get; set; }
        public int ExternalApiId { get; set; }
        public int CorpCode { get; set; }
        public int LocCode { get; set; }
        public string ZalreroSyncId { get; set; }
        public int VendorId { get; set; }
        public string JsonData { get; set; }
        public string SqlCommand { get; set; }
        public string GeneratePK { get; set; }
        public string CommandType { get; set; }
        public string Processed { get; set; }
        public string TableName { get; set; }
        public string PKColumnName { get; set; }
        public int VendorAccountId { get; set; }
    }
}
