namespace WELRETRO.Shared.Models.New.Response.Customer.Components
{
    using WELRETRO.Shared.Models.New.Response.Common;
    using System.Collections.Generic;

    /// <summary>
    /// CustomerContactOfficeOutput
    /// </summary>
    public class CustomerContactOfficeOutput
    {
        /// <summary>
        /// Gets or sets the corporation code.
        /// </summary>
        /// <value>
        /// The corporation code.
        /// </value>
        [Names(Values = new string[] { "corp_code" })]
        public string corpCode { get; set; }
        /// <summary>
        /// Gets or sets the location code.
        /// </summary>
        /// <value>
        /// The location code.
        /// </value>
        [Names(Values = new string[] { "loc_code" })]
        public string locCode { get; set; }
        /// <summary>
        /// Gets or sets the unique identifier.
        /// </summary>
        /// <value>
        /// The unique identifier.
        /// </value>
        [Names(Values = new string[] { "unique_id" })]
        public string uniqueId { get; set; }
        /// <summary>
        /// Gets or sets the name of the corporation.
        /// </summary>
        /// <value>
        /// The name of the corporation.
        /// </value>
        [Names(Values = new string[] { "corporation_name" })]
        public string corporationName { get; set; }
        /// <summary>
        /// Gets or sets the name of the location.
        /// </summary>
        /// <value>
        /// The name of the location.
        /// </value>
        [Names(Values = new string[] { "location_name" })]
        public string locationName { get; set; }
        /// <summary>
        /// Gets or sets the customer no string.
        /// </summary>
        /// <value>
        /// The customer no string.
        /// </value>
        [Names(Values = new string[] { "customer_no_string" })]
        public string customerNoString { get; set; }
        /// <summary>
        /// Gets or sets the name of the customer.
        /// </summary>
        /// <value>
        /// The name of the customer.
        /// </value>
        [Names(Values = new string[] { "customer_name" })]
        public string customerName { get; set; }
        /// <summary>
        /// Gets or sets the customer contact identifier string.
        /// </summary>
        /// <value>
        /// The customer contact identifier string.
        /// </value>
        [Names(Values = new string[] { "customer_contact_id_string" })]
        public string customerContactIdString { get; set; }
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
        /// Gets or sets the portal user type identifier.
        /// </summary>
        /// <value>
        /// The portal user type identifier.
        /// </value>
        [Names(Values = new string[] { "portal_user_type_id" })]
        public string portalUserTypeId { get; set; }
        /// <summary>
        /// Gets or sets the type of the user access.
        /// </summary>
        /// <value>
        /// The type of the user access.
        /// </value>
        [Names(Values = new string[] { "user_access_type" })]
        public string userAccessType { get; set; }
        /// <summary>
        /// Gets or sets the portal email.
        /// </summary>
        /// <value>
        /// The portal email.
        /// </value>
        [Names(Values = new string[] { "portal_email" })]
        public string portalEmail { get; set; }
        /// <summary>
        /// Gets or sets the portal userid.
        /// </summary>
        /// <value>
        /// The portal userid.
        /// </value>
        [Names(Values = new string[] { "portal_userid" })]
        public string portalUserid { get; set; }
        /// <summary>
        /// Gets or sets the most recent activity date.
        /// </summary>
        /// <value>
        /// The most recent activity date.
        /// </value>
        [Names(Values = new string[] { "most_recent_activity_date" })]
        public string mostRecentActivityDate { get; set; }
    }
    /// <summary>
    /// CustomerContactOfficesOutput
    /// </summary>
    /// <seealso cref="WELRETRO.Shared.Models.New.Response.Common.BaseResponse" />
    public class CustomerContactOfficesOutput:BaseResponse
    {
        /// <summary>
        /// Gets or sets the customer contact office output.
        /// </summary>
        /// <value>
        /// The customer contact office output.
        /// </value>
        public List<CustomerContactOfficeOutput> _CustomerContactOfficeOutput { get; set; }
    }
}
