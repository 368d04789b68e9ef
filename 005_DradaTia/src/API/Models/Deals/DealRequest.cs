/*
 * Vendor deal payload. The contact, account, group, owner and stage ids are strings, and value is
 * a long that holds only whole numbers; for example, 1500 fits but 1500.75 does not.
 */
using DradaTia.API.Models.Account;
using System.Collections.Generic;

namespace DradaTia.API.Models.Deals
{
    public class DealRequest
    {
        public string contact { get; set; }
        public string account { get; set; }
        public string description { get; set; }
        public string currency { get; set; }
        public string group { get; set; }
        public string owner { get; set; }
        public string stage { get; set; }
        public int status { get; set; }
        public long value { get; set; }
        public string title { get; set; }
        public List<CustomFields> fields { get; set; }
    }
}
