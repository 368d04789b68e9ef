/*
 * Result returned by SyncLFMethod. PropertyList holds the tree from GetPropertyList, whose single
 * root entry wraps the response's fields.
 */
using System.Collections.Generic;

namespace LFBaseClient.Models
{
    public class WebServicesOutput : BaseResponse
    {
        [ZalreRoComments(@" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("")]
        public List<Property> PropertyList { get; set; }
    }
}
