/*
 * WCF response carrying ElectronicQuoteResponse items after the shared ResponseCode and
 * ErrorDescription.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.New.Response.ZalreRo.Components;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Response.ZalreRo
{
    public class GetElectronicQuotesResponse : WCFBaseResponse
    {
        public List<ElectronicQuoteResponse> ResponseObjectList { get; set; }
    }
}
