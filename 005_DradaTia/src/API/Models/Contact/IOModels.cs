namespace DradaTia.API.Models.Contact
{
    /// <summary>
    /// Wrapper class to create active Campaign API input JSON data
    /// </summary>
    public class CreateContactInput
    {
        /// <summary>
        /// Serialised under the JSON key "contact".
        /// </summary>
        public ContactRequest contact { get; set; }
    }

    /// <summary>
    /// Wrapper class to create active Campaign API input JSON data
    /// </summary>
    public class AccountContactAssociation
    {
        public AccountContacts accountContact { get; set; }
    }

    /// <summary>
    /// Wrapper class to create active Campaign API input JSON data
    /// </summary>
    public class ContactLists
    {
        public ContactList contactList { get; set; }
    }

    /// <summary>
    /// Links one contact to one list; status is sent as a number, so an unset value serialises as
    /// 0.
    /// </summary>
    public class ContactList
    {
        public long list { get; set; }
        public long contact { get; set; }
        public int status { get; set; }
    }

    public class CreateContactOutput
    {
        public ContactOutput contact { get; set; }
    }

    public class AccountContactsOutput
    {
        public AccountContactOutput accountContact { get; set; }
    }

    public class ContactListsOutput
    {
        public ContactListOutput contactList { get; set; }
    }

    public class ContactListOutput
    {
        public long list { get; set; }
        public long contact { get; set; }
        public int status { get; set; }
        /// <summary>
        /// The service returns numeric ids here, unlike the string ids in ContactOutput.
        /// </summary>
        public long id { get; set; }
    }
}
