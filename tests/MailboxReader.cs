using System;
using System.IO;
using System.Linq;
using System.Threading;

namespace EnterpriseApplications.Tests
{
    /// <summary>
    /// Test helper: reads what the SMTP stand-in (stubs/smtp) delivered into its Maildir.
    /// </summary>
    public static class MailboxReader
    {
        public static int Port => int.Parse(Environment.GetEnvironmentVariable("SMTP_PORT") ?? "2525");
        static string Maildir => Environment.GetEnvironmentVariable("SMTP_MAILDIR") ?? "/tmp/zalrero-smtp/Maildir";

        /// <summary>The raw text of the delivered message that contains the marker, or null after a few seconds.</summary>
        public static string Find(string marker)
        {
            for (var i = 0; i < 50; i++)
            {
                var folder = Path.Combine(Maildir, "new");
                var found = Directory.Exists(folder) ? Directory.GetFiles(folder).Select(File.ReadAllText).FirstOrDefault(x => x.Contains(marker)) : null;
                if (found != null) return found;
                Thread.Sleep(100);
            }
            return null;
        }
    }
}
