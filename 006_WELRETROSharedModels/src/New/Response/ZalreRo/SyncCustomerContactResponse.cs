/*
 * Returns synced customer contacts as a list of FullCustomerContactInfo, used through the
 * ContactInfo alias, inside WCFBaseResponse.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;
using ContactInfo = WELRETRO.Shared.Models.Response.Components.FullCustomerContactInfo;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Response.ZalreRo
{
    public class SyncCustomerContactResponse : WCFBaseResponse
    {
        public List<ContactInfo> ResponseObjectList { get; set; }
    }
}
