namespace WELRETRO.Shared.Models.New.Request.Common
{
    /// <summary>
    /// CorpCode and LocCode are ints here, while most other requests carry them as strings.
    /// </summary>
    public class SendEmailFromOfficeRequest : BaseSendEmailRequest
    {
        public int CorpCode { get; set; }
        public int LocCode { get; set; }
        public string LocationStaffId { get; set; }
        /// <summary>
        /// Default sender email should be Configuration. For contact to respond to a specific staff, email sender should be Staff.
        /// </summary>
        public EmailSender OverrideEmailSender { get; set; } = EmailSender.Configuration;
    }
}
