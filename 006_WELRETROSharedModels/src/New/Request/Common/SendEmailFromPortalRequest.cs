
namespace WELRETRO.Shared.Models.New.Request.Common
{
    /// <summary>
    /// PortalType is the enum of this namespace.
    /// </summary>
    public class SendEmailFromPortalRequest : BaseSendEmailRequest
    {
        public PortalType PortalType { get; set; }
    }
}
