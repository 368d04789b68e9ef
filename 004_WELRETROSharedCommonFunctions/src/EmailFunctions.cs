using System;
using System.Linq;
using System.Net;
using System.Net.Mail;
using WELRETRO.Shared.Models.New.Request.Common;
using WELRETRO.Shared.Models.New.Response.Common;

namespace WELRETRO.Shared.CommonFunctions
{
  /// <summary>
  /// Sends e-mail over SMTP with the server, account and SSL flag that come in the criteria.
  /// </summary>
  public static class EmailFunctions
  {
    /// <summary>
    /// A non-empty QA sender replaces the sender, and a non-empty QA recipient receives the message
    /// in place of every recipient and copy, so a QA installation never mails real addresses.
    /// Recipient lists may be separated by commas or semicolons. Failures come back as Failure.
    /// </summary>
    public static BaseResponse SendEmail(SendEmailCriteria criteria, string qaSenderEmail, string qaSenderName, string qaRecipientEmail, string qaRecipientName)
    {
      try
      {
        var isQA = !string.IsNullOrWhiteSpace(qaRecipientEmail);
        using (var message = new MailMessage())
        {
          message.From = string.IsNullOrWhiteSpace(qaSenderEmail)
            ? new MailAddress(criteria.SenderEmail, criteria.SenderName)
            : new MailAddress(qaSenderEmail, qaSenderName);
          var recipients = isQA ? qaRecipientEmail : criteria.RecipientEmail;
          foreach (var address in recipients.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()))
            message.To.Add(new MailAddress(address, isQA ? qaRecipientName : criteria.RecipientName));
          if (!isQA && criteria.CCEmail != null)
            foreach (var address in criteria.CCEmail.Where(x => !string.IsNullOrWhiteSpace(x)))
              message.CC.Add(address);
          message.Subject = criteria.Subject;
          message.Body = criteria.IsMessageinFile ? System.IO.File.ReadAllText(criteria.RawMessage) : criteria.RawMessage;
          message.IsBodyHtml = criteria.IsBodyHtml;
          using (var client = new SmtpClient(criteria.Host, string.IsNullOrWhiteSpace(criteria.Port) ? 25 : int.Parse(criteria.Port)))
          {
            client.EnableSsl = criteria.EnableSSL?.Trim().ToUpper() == "Y";
            if (!string.IsNullOrWhiteSpace(criteria.UserName))
              client.Credentials = new NetworkCredential(criteria.UserName, criteria.Password);
            client.Send(message);
          }
        }
        return new BaseResponse { ResponseCode = ServiceStatus.Success };
      }
      catch (Exception e)
      {
        return new BaseResponse { ResponseCode = ServiceStatus.Failure, ErrorMessage = e.GetBaseException()?.Message ?? e.Message };
      }
    }
  }
}
