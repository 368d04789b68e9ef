/*
 * Asks for portal login credentials of a record named by table and unique id; checkExistenceOnly
 * is a string flag, not a bool.
 */
namespace WELRETRO.Shared.Models.New.Request.Customer.Components
{
    public class GetLFPortalLoginCredentialsRequest
    {
        public string tableName { get; set; }
        public string criteriauniqueId { get; set; }
        public string portalUserId { get; set; }
        public string portalPassword { get; set; }
        public string checkExistenceOnly { get; set; }
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
    }
}
