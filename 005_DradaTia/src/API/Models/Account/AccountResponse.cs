/*
 * AccountResponse carries the outward VendorCustomerNo, and AccountOutput holds the id the vendor
 * returns inside CreateAccountOutput.
 */
using LFBaseClient.Models;

namespace DradaTia.API.Models.Account
{
    public class AccountResponse 
    {
        [ResponseType()]
        public string VendorCustomerNo {  get; set; }
    }

    public class AccountOutput
    {
        public string id { get; set; }
    }
}
