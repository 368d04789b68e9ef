namespace WELRETRO.Shared.Models.New.Response.Customer.Components
{
    using WELRETRO.Shared.Models.New.Response.Common;
    using Newtonsoft.Json.Linq;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// CustomerContactsFromWoElectronicFormIDOutput
    /// </summary>
    public class CustomerContactsFromWoElectronicFormIDOutput : BaseResponse
    {
        /// <summary>
        /// Gets or sets the customer contacts from wo electronic form identifier output.
        /// </summary>
        /// <value>
        /// The customer contacts from wo electronic form identifier output.
        /// </value>
        public List<CustomerContactFromWoElectronicFormIDOutput> _CustomerContactsFromWoElectronicFormIDOutput { get; set; }
    }

    /// <summary>
    /// CustomerContactFromWoElectronicFormIDOutput
    /// </summary>
    /// <seealso cref="WELRETRO.Shared.Models.New.Response.Customer.Components.CustomerContactOutput" />
    public class CustomerContactFromWoElectronicFormIDOutput : CustomerContactOutput
    {
        /// <summary>
        /// Gets or sets the work order no.
        /// </summary>
        /// <value>
        /// The work order no.
        /// </value>
        [Names(Values = new string[] { "work_order_no" })]
        public string work_order_no { get; set; }
        /// <summary>
        /// Gets or sets the work order no formatted.
        /// </summary>
        /// <value>
        /// The work order no formatted.
        /// </value>
        public string work_order_no_formatted { get; set; }
    }

    /// <summary>
    /// CustomerContactOutput
    /// </summary>
    public class CustomerContactOutput
    {
        /// <summary>
        /// Gets or sets the customer contact identifier.
        /// </summary>
        /// <value>
        /// The customer contact identifier.
        /// </value>
        [Names(Values = new string[] { "customer_contact_id" })]
        public string customerContactId { get; set; }
        /// <summary>
        /// Gets or sets the customer no.
        /// </summary>
        /// <value>
        /// The customer no.
        /// </value>
        [Names(Values = new string[] { "customer_no" })]
        public string customerNo { get; set; }
        /// <summary>
        /// Gets or sets the customer no short.
        /// </summary>
        /// <value>
        /// The customer no short.
        /// </value>
        [Names(Values = new string[] { "customer_no_short" })]
        public string customerNoShort { get; set; }
        /// <summary>
        /// Gets or sets the customer contact identifier short.
        /// </summary>
        /// <value>
        /// The customer contact identifier short.
        /// </value>
        [Names(Values = new string[] { "customer_contact_id_short" })]
        public string customerContactIdShort { get; set; }
        /// <summary>
        /// Gets or sets the first name.
        /// </summary>
        /// <value>
        /// The first name.
        /// </value>
        [Names(Values = new string[] { "first_name" })]
        public string firstName { get; set; }
        /// <summary>
        /// Gets or sets the last name.
        /// </summary>
        /// <value>
        /// The last name.
        /// </value>
        [Names(Values = new string[] { "last_name" })]
        public string lastName { get; set; }
        /// <summary>
        /// Gets or sets the phone.
        /// </summary>
        /// <value>
        /// The phone.
        /// </value>
        [Names(Values = new string[] { "phone" })]
        public string phone { get; set; }
        /// <summary>
        /// Gets or sets the fax.
        /// </summary>
        /// <value>
        /// The fax.
        /// </value>
        [Names(Values = new string[] { "fax" })]
        public string fax { get; set; }
        /// <summary>
        /// Gets or sets the mobile phone.
        /// </summary>
        /// <value>
        /// The mobile phone.
        /// </value>
        [Names(Values = new string[] { "mobile_phone" })]
        public string mobilePhone { get; set; }
        /// <summary>
        /// Gets or sets the email.
        /// </summary>
        /// <value>
        /// The email.
        /// </value>
        [Names(Values = new string[] { "email" })]
        public string email { get; set; }
        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>
        /// The title.
        /// </value>
        [Names(Values = new string[] { "title" })]
        public string title { get; set; }
        /// <summary>
        /// Gets or sets the pager.
        /// </summary>
        /// <value>
        /// The pager.
        /// </value>
        [Names(Values = new string[] { "pager" })]
        public string pager { get; set; }
        /// <summary>
        /// Gets or sets the phone extension.
        /// </summary>
        /// <value>
        /// The phone extension.
        /// </value>
        [Names(Values = new string[] { "phone_extension" })]
        public string phoneExtension { get; set; }
        /// <summary>
        /// Gets or sets the text to cell.
        /// </summary>
        /// <value>
        /// The text to cell.
        /// </value>
        [Names(Values = new string[] { "text_to_cellphone" })]
        public string textToCell { get; set; }
        /// <summary>
        /// Gets or sets the radio number.
        /// </summary>
        /// <value>
        /// The radio number.
        /// </value>
        [Names(Values = new string[] { "radio_Number" })]
        public string radioNumber { get; set; }
        /// <summary>
        /// Gets or sets the active indicator.
        /// </summary>
        /// <value>
        /// The active indicator.
        /// </value>
        [Names(Values = new string[] { "active_indicator" })]
        public string activeIndicator { get; set; }
        /// <summary>
        /// Gets or sets the portal user type identifier.
        /// </summary>
        /// <value>
        /// The portal user type identifier.
        /// </value>
        [Names(Values = new string[] { "portal_user_type_id" })]
        public string portalUserTypeId { get; set; }
        /// <summary>
        /// Gets or sets the pending email.
        /// </summary>
        /// <value>
        /// The pending email.
        /// </value>
        [Names(Values = new string[] { "pending_email" })]
        public string pendingEmail { get; set; }
        /// <summary>
        /// Gets or sets the corp code.
        /// </summary>
        /// <value>
        /// The corp code.
        /// </value>
        [Names(Values = new string[] { "corp_code" })]
        public string corpCode { get; set; }
        /// <summary>
        /// Gets or sets the loc code.
        /// </summary>
        /// <value>
        /// The loc code.
        /// </value>
        [Names(Values = new string[] { "loc_code" })]
        public string locCode { get; set; }

        /// <summary>
        /// Gets or sets the user TypeName.
        /// </summary>
        /// <value>
        /// The user_type_name.
        /// </value>
        [Names(Values = new string[] { "user_type_name" })]
        public string user_type_name { get; set; }
    }

    /// <summary>
    /// CustomerContactsOutput
    /// </summary>
    /// <seealso cref="WELRETRO.Shared.Models.New.Response.Common.BaseResponse" />
    public class CustomerContactsOutput : BaseResponse
    {
        /// <summary>
        /// Gets or sets the customer contacts output.
        /// </summary>
        /// <value>
        /// The customer contacts output.
        /// </value>
        public List<CustomerContactOutput> _CustomerContactsOutput { get; set; }
    }
}
