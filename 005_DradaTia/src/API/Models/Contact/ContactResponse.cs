/*
 * ContactResponse exposes VendorCustomerContactId to callers. ContactOutput and
 * AccountContactOutput mirror vendor replies; AccountContactOutput echoes the linked account and
 * contact ids and keeps its timestamps as strings.
 */
using LFBaseClient.Models;

namespace DradaTia.API.Models.Contact
{
    public class ContactResponse
    {
        [ResponseType()]
        public string VendorCustomerContactId { get; set; }
    }

    public class ContactOutput
    {
        public string id { get; set; }
    }

    public class AccountContactOutput
    {
        public string id { get; set; }
        public long account { get; set; }
        public long contact { get; set; }
        public string createdTimestamp { get; set; }
        public string updatedTimestamp { get; set; }
    }
}
