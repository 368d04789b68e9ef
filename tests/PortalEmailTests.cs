/*
 * These tests cover the portal's e-mail senders, which take sender details from the configuration
 * rows that `PortalData` reloads before each test and deliver to the local SMTP server.
 * `SendEmailFromOffice` chooses its sender by `OverrideEmailSender`: the office, the staff member,
 * or whatever the office's configuration names. The franchisor, portal and SupportIT senders use
 * their own configuration. The QA settings redirect sender and recipient, so the constructor
 * blanks them before every test. An office with no sender configuration fails.
 */
using System;
using System.Configuration;
using WELRETRO.Shared.Models.New.Request.Common;
using WELRETRO.Shared.Models.New.Response.Common;
using Xunit;
using ZalreRo = WELRETRO.Shared.ProjectFunctions.ZalreRoCommonFunctions.ZalreRoCommonFunctions;

namespace EnterpriseApplications.Tests
{
    /// <summary>
    /// 007's e-mails: sender settings from the seeded configuration rows, delivered to the SMTP
    /// stand-in (stubs/smtp) on the port those rows name.
    /// </summary>
    [Collection("Portal database")]
    public class PortalEmailTests : PortalData
    {
        public PortalEmailTests()
        {
            // SupportIT mail reads its configuration through this DSN, and the franchisor's
            // configuration is found under location id "HQ".
            ConfigurationManager.AppSettings["SupportITDSN"] = Database.DSN;
            ConfigurationManager.AppSettings["FranchisorWSLocationId"] = "HQ";
            // One test fills these in, so all four are cleared before each test to keep mail going
            // to the real recipient.
            foreach (var key in new[] { "QA_SenderEmail", "QA_SenderName", "QA_RecipientEmail", "QA_RecipientName" })
                ConfigurationManager.AppSettings[key] = "";
        }

        [Fact]
        public void OfficeMailComesFromTheOfficeOrTheStaffMember()
        {
            var subject = "Office " + Guid.NewGuid();
            // With the `Office` sender, the From header carries the office's display name and
            // address from its configuration row, and To carries the recipient name given here.
            var result = ZalreRo.SendEmailFromOffice(new SendEmailFromOfficeRequest { CorpCode = 12, LocCode = 3, LocationStaffId = "012003000000000099", RecipientEmail = "ann@globex.test", RecipientName = "Ann Lee", EmailSubject = subject, EmailBody = "<p>Your order</p>", OverrideEmailSender = EmailSender.Office });

            Assert.Equal(ServiceStatus.Success, result.ResponseCode);
            var message = MailboxReader.Find(subject);
            Assert.Contains("From: \"Contoso Staffing\" <dallas@acme.test>", message);
            Assert.Contains("To: \"Ann Lee\" <ann@globex.test>", message);
            Assert.Contains("Your order", message);

            subject = "Staff " + Guid.NewGuid();
            // With the `Staff` sender, the From address becomes the staff member's own address.
            ZalreRo.SendEmailFromOffice(new SendEmailFromOfficeRequest { CorpCode = 12, LocCode = 3, LocationStaffId = "012003000000000099", RecipientEmail = "ann@globex.test", EmailSubject = subject, EmailBody = "x", OverrideEmailSender = EmailSender.Staff });
            Assert.Contains("<staff@acme.test>", MailboxReader.Find(subject));
        }

        [Fact]
        public void OfficeMailFollowsTheConfiguredSender()
        {
            // The Dallas office's configuration names the office address as its sender.
            var subject = "Configured " + Guid.NewGuid();
            // For this office, the `Configuration` choice gives the same From header as the
            // `Office` choice.
            var result = ZalreRo.SendEmailFromOffice(new SendEmailFromOfficeRequest { CorpCode = 12, LocCode = 3, LocationStaffId = "012003000000000099", RecipientEmail = "ann@globex.test", EmailSubject = subject, EmailBody = "x", OverrideEmailSender = EmailSender.Configuration });

            Assert.Equal(ServiceStatus.Success, result.ResponseCode);
            Assert.Contains("From: \"Contoso Staffing\" <dallas@acme.test>", MailboxReader.Find(subject));
        }

        [Fact]
        public void FranchisorAndPortalMailComeFromTheFranchisorsConfiguration()
        {
            var subject = "Franchisor " + Guid.NewGuid();
            // Franchisor mail uses the franchisor's configured name and address, with no corp or
            // loc in the request.
            Assert.Equal(ServiceStatus.Success, ZalreRo.SendEmailFromFranchisor(new SendEmailFromFranchisorRequest { RecipientEmail = "ann@globex.test", RecipientName = "Ann Lee", EmailSubject = subject, EmailBody = "Welcome" }).ResponseCode);
            Assert.Contains("From: \"Contoso Staffing\" <mail@contoso.test>", MailboxReader.Find(subject));

            subject = "Portal " + Guid.NewGuid();
            // For customer portal mail the display name changes to the customer portal's name
            // while the franchisor address stays the same, and the copy address is passed through.
            Assert.Equal(ServiceStatus.Success, ZalreRo.SendEmailFromPortal(new SendEmailFromPortalRequest { RecipientEmail = "ann@globex.test", EmailSubject = subject, EmailBody = "Code 1234", PortalType = PortalType.Customer, CCEmail = new() { "bob@globex.test" } }).ResponseCode);
            var message = MailboxReader.Find(subject);
            Assert.Contains("From: \"Contoso Customer Portal\" <mail@contoso.test>", message);
            Assert.Contains("Cc: bob@globex.test", message);
        }

        [Fact]
        public void QASettingsRedirectTheMail()
        {
            // No QA recipient name is set, so the To header is expected to show the bare QA
            // address.
            ConfigurationManager.AppSettings["QA_SenderEmail"] = "qa-sender@contoso.test";
            ConfigurationManager.AppSettings["QA_RecipientEmail"] = "qa@contoso.test";
            var subject = "QA " + Guid.NewGuid();

            ZalreRo.SendEmailFromOffice(new SendEmailFromOfficeRequest { CorpCode = 12, LocCode = 3, LocationStaffId = "012003000000000099", RecipientEmail = "ann@globex.test", EmailSubject = subject, EmailBody = "x", OverrideEmailSender = EmailSender.Staff });
            // The redirection settings are cleared right after sending and before any assertion
            // can fail. The constructor clears them again for the next test.
            ConfigurationManager.AppSettings["QA_SenderEmail"] = ConfigurationManager.AppSettings["QA_RecipientEmail"] = "";

            var message = MailboxReader.Find(subject);
            Assert.Contains("qa-sender@contoso.test", message);
            Assert.Contains("To: qa@contoso.test", message);
            Assert.DoesNotContain("ann@globex.test", message);
        }

        [Fact]
        public void SupportITMailUsesTheSystemConfiguration()
        {
            var subject = "Support " + Guid.NewGuid();
            // This request carries no corp or loc, and the sender comes from the system
            // configuration that `SupportITDSN` points at.
            var result = ZalreRo.SendEmailAsSupportIT(new BaseSendEmailRequest { RecipientEmail = "ops@contoso.test", RecipientName = "Ops", EmailSubject = subject, EmailBody = "Ticket 7" });

            Assert.Equal(ServiceStatus.Success, result.ResponseCode);
            var message = MailboxReader.Find(subject);
            Assert.Contains("From: \"SupportIT\" <support@contoso.test>", message);
            Assert.Contains("Ticket 7", message);
        }

        [Fact]
        public void MailWithoutASenderConfigurationFails()
        {
            // Office 12-4 has no sender configuration row, so the send is expected to report
            // `Failure`.
            var result = ZalreRo.SendEmailFromOffice(new SendEmailFromOfficeRequest { CorpCode = 12, LocCode = 4, LocationStaffId = "", RecipientEmail = "ann@globex.test", EmailSubject = "none", EmailBody = "x", OverrideEmailSender = EmailSender.Office });
            Assert.Equal(ServiceStatus.Failure, result.ResponseCode);
        }
    }
}
