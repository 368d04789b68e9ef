namespace DradaTia.API.Models.CustomField
{
    /// <summary>
    /// Common shape that deal, contact and account fields can all be copied into.
    /// </summary>
    public class CRMNormalizedCustomField
    {
        public string Id { get; set; }

        public string FieldLabel { get; set; }

        public string Personalization { get; set; }
    }

    /// <summary>
    /// Links a CRM field name to a ZalreRo field name for one external API id and process.
    /// </summary>
    public class MappingField
    {
        public int ExternalApiId { get; set; }
        public string CrmName { get; set; }
        public string ZalreroName { get; set; }
        public string Process { get; set; }
        public string CustomField { get; set; }
    }
}
