/*
 * Holds a count and a vendor enterprise id, both strings tagged with Names attributes that repeat
 * their property names. The list of these in the BaseResponse wrapper below stays null until it is
 * set.
 */
using System.Collections.Generic;
using WELRETRO.Shared.Models.New.Response.Common;

namespace WELRETRO.Shared.Models.New.Response.Customer.Components
{
    public class GetCALDADORUrlOutput
    {

        [Names(Values = new string[] { "Existcount" })]
        public string Existcount { get; set; }
        [Names(Values = new string[] { "VendorEnterpriseId" })]
        public string VendorEnterpriseId { get; set; }

    }
    public class GetCALDADORUrlOutputs:BaseResponse
    {
        public List<GetCALDADORUrlOutput> _GetCALDADORUrlOutput { get; set; }

    }
}
