/*
 * DealResponse exposes the vendor job id to callers, and DealOutput holds the vendor's deal id.
 */
using LFBaseClient.Models;

namespace DradaTia.API.Models.Deals
{
    public class DealResponse
    {
        [ResponseType()]
        public string VendorCustomerJobId { get; set; }
    }

    public class DealOutput
    {
        public string id { get; set; }
    }
}
