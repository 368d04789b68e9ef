/*
 * Holds a sender's mail server settings and address, each property tagged with a Names attribute
 * that gives its source column name, here identical to the property name.
 */
using WELRETRO.Shared.Models.New.Response.Common;

namespace WELRETRO.Shared.Models.New.Request.Common
{
    public class SenderEmailDetail
    {
        [Names(Values = new string[] { "email_smtp_server" })]
        public string email_smtp_server { get; set; }

        [Names(Values = new string[] { "email_user_id" })]
        public string email_user_id { get; set; }

        [Names(Values = new string[] { "email_user_password" })]
        public string email_user_password { get; set; }

        [Names(Values = new string[] { "brand_name" })]
        public string brand_name { get; set; }

        /// <summary>
        /// Kept as a string indicator, not a bool, so readers compare text values.
        /// </summary>
        [Names(Values = new string[] { "email_requires_authentication" })]
        public string email_requires_authentication { get; set; }

        /// <summary>
        /// Port number arrives as text and must be parsed before it can be used with an SMTP
        /// client.
        /// </summary>
        [Names(Values = new string[] { "email_smtp_port_no" })]
        public string email_smtp_port_no { get; set; }

        [Names(Values = new string[] { "email_sender_ind" })]
        public string email_sender_ind { get; set; }

        [Names(Values = new string[] { "sender_email_address" })]
        public string sender_email_address { get; set; }
    }
}
