namespace WELRETRO.Shared.Models.New.Response.CRM
{
    /// <summary>
    /// One field value paired with its ZalreRo name and database column, used when building sync
    /// data.
    /// </summary>
    public class MappedField
    {
        public string ZalreroName { get; set; }
        public string ZalreRoDbName { get; set; }
        public string Value { get; set; }
    }
}
