/*
 * Vendor-side contact payloads. ContactRequest holds free-form field/value pairs, and
 * AccountContacts links a long contact id to a long account id together with a job title.
 */
using DradaTia.API.Models.Account;
using System.Collections.Generic;

namespace DradaTia.API.Models.Contact
{
    public class ContactRequest
    {
        public string email { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string phone { get; set; }
        public List<ContactFieldvalue> fieldValues { get; set; }
    }

    public class ContactFieldvalue
    {
        public string field { get; set; }
        public string value { get; set; }
    }

    public class AccountContacts
    {
        public long contact { get; set; }
        public long account { get; set; }
        public string jobTitle { get; set; }
    }
}
