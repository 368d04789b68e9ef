/*
 * Vendor-side account payload: a name, a URL, a numeric owner id and a list of custom field
 * values.
 */
using System.Collections.Generic;

namespace DradaTia.API.Models.Account
{
    public class AccountRequest
    {
        public string name { get; set; }
        public string accountUrl { get; set; }
        public long owner { get; set; }
        public List<CustomFields> fields { get; set; }

    }
}
