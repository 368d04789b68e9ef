/*
 * A node in the tree used for both requests and responses. Leaves hold "Key:Delimiter:Value" text,
 * and nodes with children hold only a key or a type name in Value.
 */
using System.Collections.Generic;

namespace LFBaseClient.Models
{
    public class Property
    {
        [ZalreRoComments(@" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("")]
        public string Value { get; set; }
        [ZalreRoComments(@" ")]
        [VendorComments(" ")]
        [VendorRequired(" ")]
        [VendorNode("")]
        public List<Property> PropertyList { get; set; }
    }

}
