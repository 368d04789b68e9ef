/*
 * Holds the recipient, subject, body and CC addresses shared by the send-email request types that
 * derive from it.
 */
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Request.Common
{
    public class BaseSendEmailRequest
    {
        public string RecipientEmail { get; set; }
        public string RecipientName { get; set; }
        public string EmailSubject { get; set; }
        public string EmailBody { get; set; }
        public List<string> CCEmail { get; set; }
    }
}
