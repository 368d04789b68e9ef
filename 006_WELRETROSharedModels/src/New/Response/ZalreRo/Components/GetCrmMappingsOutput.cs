namespace WELRETRO.Shared.Models.New.Response.ZalreRo.Components
{
    /// <summary>
    /// One mapping between a CRM field name and a ZalreRo field name.
    /// </summary>
    public class GetCrmMappingsOutput
    {
        public string ExternalApiId { get; set; }

        public string CrmName { get; set; }

        public string ZalreroName { get; set; }

        /// <summary>
        /// The process this mapping applies to.
        /// </summary>
        public string Process { get; set; }

        /// <summary>
        /// A custom field setting for this mapping.
        /// </summary>
        public string CustomField { get; set; }
    }
}
