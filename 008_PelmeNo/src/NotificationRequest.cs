/*
 * Holds the fields of a notification request as a plain mutable container; nothing here reads,
 * checks or combines the values, so their meaning comes only from the code that fills and reads
 * them.
 */
namespace PelmeNo
{
    /// <summary>
    /// All twelve properties are strings with no validation, so each stays null until assigned, and
    /// any value, including an empty string, is accepted.
    /// </summary>
    public class NotificationRequest
    {
        public string WebAppRequestId
        {
            get;
            set;
        }
        public string WebAppRequestToken
        {
            get;
            set;
        }
        public string PushCorpCode
        {
            get;
            set;
        }
        public string PushLocCode
        {
            get;
            set;
        }
        public string Title
        {
            get;
            set;
        }
        public string Message
        {
            get;
            set;
        }
        public string OnClickMessage
        {
            get;
            set;
        }
        public string NotificationTable
        {
            get;
            set;
        }
        public string Audience
        {
            get;
            set;
        }
        public string AudienceValue
        {
            get;
            set;
        }
        public string NotificationUniqueID
        {
            get;
            set;
        }
        public string PortalUniqueID
        {
            get;
            set;
        }
    }
}
