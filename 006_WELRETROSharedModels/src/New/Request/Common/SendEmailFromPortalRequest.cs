using WELRETRO.Shared.Models.New.Request.SMS.Components;

namespace WELRETRO.Shared.Models.New.Request.Common
{
    /// <summary>
    /// PortalType comes from the SMS components namespace.
    /// </summary>
    public class SendEmailFromPortalRequest : BaseSendEmailRequest
    {
        public PortalType PortalType { get; set; }
    }
}
