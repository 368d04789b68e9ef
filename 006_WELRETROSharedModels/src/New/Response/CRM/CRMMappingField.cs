namespace WELRETRO.Shared.Models.New.Response.CRM
{
    /// <summary>
    /// Maps one CRM field name to its ZalreRo field and database column for one external API and
    /// process.
    /// </summary>
    public class CRMMappingField
    {
        public int ExternalApiId { get; set; }
        public string CrmName { get; set; }
        public string ZalreroName { get; set; }
        public string Process { get; set; }
        public string CustomField { get; set; }
        public string ZalreRoDbName { get; set; }
    }
}
