/*
 * Gathers everything needed to send one email: sender, recipient, CC list, subject, message text,
 * name/value keyword pairs and SMTP host settings. Port and EnableSSL are strings, so callers
 * parse them before use.
 */
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Request.Common
{
    public class SendEmailCriteria
    {
        public string SenderName { get; set; }
        public string SenderEmail { get; set; }
        public string RecipientEmail { get; set; }
        public List<string> CCEmail { get; set; }
        public string RecipientName { get; set; }
        public string Subject { get; set; }
        /// <summary>
        /// When true, RawMessage is expected to refer to message content kept in a file rather than
        /// hold the text itself.
        /// </summary>
        public bool IsMessageinFile { get; set; }
        public string RawMessage { get; set; }
        public bool IsBodyHtml { get; set; }
        public List<EmailKeywords> emailkeywords { get; set; }
        public string EnableSSL { get; set; }
        public string Host { get; set; }
        public string Port { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }

    public class EmailKeywords
    {
        public string KeyWordName { get; set; }
        public string KeyWordValue { get; set; }
    }
}
