/*
 * These tests send mail through `EmailFunctions.SendEmail` and
 * `DataManagerFunctions.SendEmailDBConnectionError` to an SMTP server on loopback at
 * `MailboxReader.Port`. Each message carries a GUID in its subject or body, and
 * `MailboxReader.Find` polls the delivered files for that marker, so messages from other tests are
 * never matched. The four trailing arguments of `SendEmail` are the QA sender and recipient; when
 * they are empty the criteria's own addresses are used, and when they are filled they replace
 * sender, recipients and copies.
 */
using System;
using System.Configuration;
using WELRETRO.Shared.CommonFunctions;
using WELRETRO.Shared.Models.New.Request.Common;
using WELRETRO.Shared.Models.New.Response.Common;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class EmailTests
    {
        /// <summary>
        /// The recipient field holds two comma-separated addresses, and the test expects both of
        /// them to be delivered to. SSL is off because the local server speaks plain SMTP.
        /// </summary>
        static SendEmailCriteria Criteria(string subject) => new SendEmailCriteria
        {
            SenderEmail = "office@example.test", SenderName = "Office", RecipientEmail = "client@example.test, second@example.test",
            RecipientName = "Client", CCEmail = new() { "copy@example.test" }, Subject = subject, RawMessage = "<p>Hello</p>",
            IsBodyHtml = true, Host = "127.0.0.1", Port = MailboxReader.Port.ToString(), EnableSSL = "N"
        };

        [Fact]
        public void SendEmailDeliversToEveryRecipient()
        {
            var subject = "Plain " + Guid.NewGuid();
            // The empty strings are the QA sender address, QA sender name, QA recipient address
            // and QA recipient name, in that order, so no redirection applies.
            var result = EmailFunctions.SendEmail(Criteria(subject), "", "", "", "");

            Assert.Equal(ServiceStatus.Success, result.ResponseCode);
            // `Find` polls up to 50 times at 100 ms intervals, about five seconds in all, and
            // returns null if nothing arrives. A null message then fails the `Assert.Contains`
            // checks that follow.
            var message = MailboxReader.Find(subject);
            Assert.Contains("From: \"Office\" <office@example.test>", message);
            Assert.Contains("client@example.test", message);
            Assert.Contains("second@example.test", message);
            Assert.Contains("Cc: copy@example.test", message);
            Assert.Contains("Hello", message);
        }

        [Fact]
        public void SendEmailRedirectsToTheQARecipientAndSender()
        {
            var subject = "QA " + Guid.NewGuid();
            // When QA values are given, From and To both show the QA name and address, and the
            // original recipient and copy address disappear from the message entirely.
            var result = EmailFunctions.SendEmail(Criteria(subject), "qa-sender@example.test", "QA Sender", "qa@example.test", "QA Desk");

            Assert.Equal(ServiceStatus.Success, result.ResponseCode);
            var message = MailboxReader.Find(subject);
            Assert.Contains("From: \"QA Sender\" <qa-sender@example.test>", message);
            Assert.Contains("To: \"QA Desk\" <qa@example.test>", message);
            Assert.DoesNotContain("client@example.test", message);
            Assert.DoesNotContain("copy@example.test", message);
        }

        [Fact]
        public void SendEmailReportsAnUnreachableServerAsFailure()
        {
            var criteria = Criteria("Unreachable");
            // Nothing is expected to listen on loopback port 1, so the connection fails. The test
            // expects `Failure` with a non-empty message rather than an exception.
            criteria.Port = "1";
            var result = EmailFunctions.SendEmail(criteria, "", "", "", "");

            Assert.Equal(ServiceStatus.Failure, result.ResponseCode);
            Assert.False(string.IsNullOrEmpty(result.ErrorMessage));
        }

        [Fact]
        public void SendEmailDBConnectionErrorUsesTheSettingsEntryPointWrites()
        {
            // As PelmeNo's UpdateErrorEmailConfigValues writes them from the database row.
            ConfigurationManager.AppSettings["Host"] = "127.0.0.1";
            // The port comes from the same environment-driven value that the mailbox reader uses,
            // so the error mail reaches the local server.
            ConfigurationManager.AppSettings["Port"] = MailboxReader.Port.ToString();
            ConfigurationManager.AppSettings["UserName"] = "";
            ConfigurationManager.AppSettings["Password"] = "";
            ConfigurationManager.AppSettings["EnableSsl"] = "N";
            ConfigurationManager.AppSettings["ErrorSenderEmail"] = "smtp-user@example.test";
            // The error recipients are separated by semicolons. The test expects the first address
            // to carry the configured recipient name and the second to be present as well.
            ConfigurationManager.AppSettings["ErrorRecipientEmails"] = "ops@example.test;dev@example.test";
            ConfigurationManager.AppSettings["ErrorRecipientName"] = "Error Notifications";
            var marker = Guid.NewGuid().ToString();

            // The recipient list is read back through `DataManagerFunctions.ErrorRecipientEmails`
            // after the setting above has been written.
            var result = DataManagerFunctions.SendEmailDBConnectionError(new SendEmailFromPortalRequest
            {
                RecipientEmail = DataManagerFunctions.ErrorRecipientEmails,
                RecipientName = "",
                EmailSubject = "PelmeNo Error",
                EmailBody = "<b>Error Message:</b> " + marker
            });

            Assert.Equal(ServiceStatus.Success, result.ResponseCode);
            var message = MailboxReader.Find(marker);
            Assert.Contains("Subject: PelmeNo Error", message);
            Assert.Contains("smtp-user@example.test", message);
            Assert.Contains("\"Error Notifications\" <ops@example.test>", message);
            Assert.Contains("dev@example.test", message);
        }
    }
}
