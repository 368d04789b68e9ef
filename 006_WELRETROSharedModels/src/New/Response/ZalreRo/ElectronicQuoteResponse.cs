/*
 * Quote sync results: each ElectronicQuote holds a form instance id plus hours submitted and hours
 * imported as strings, all listed in a WCF response.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.New.Response.ZalreRo.Components;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Response.ZalreRo
{
    public class ElectronicQuote
    {
        public string BPMFormInstanceId { get; set; }
        public string HoursSubmitted { get; set; }
        public string HoursImported { get; set; }
    }

    public class SyncElectronicQuoteResponse : WCFBaseResponse
    {
        public List<ElectronicQuote> ResponseObjectList { get; set; }
    }
}
