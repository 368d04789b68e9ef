namespace WELRETRO.Shared.Models.New.Request.Common
{
    /// <summary>
    /// Either WebAppRequestId or Token identifies the caller, per the Token note.
    /// </summary>
    public class BaseCriteria
    {
        public string WebAppRequestId { get; set; }
        /// <summary>
        /// Required if WebAppRequestId is null or emtpy.
        /// </summary>
        public string Token { get; set; }
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
        public string LoginEntityId { get; set; }
    }
}
