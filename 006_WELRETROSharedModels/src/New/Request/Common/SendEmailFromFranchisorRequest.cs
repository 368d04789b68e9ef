/*
 * Adds nothing to BaseSendEmailRequest; only its type sets this send-email variant apart.
 */
namespace WELRETRO.Shared.Models.New.Request.Common
{
    public class SendEmailFromFranchisorRequest : BaseSendEmailRequest
    {
  
    }
}
