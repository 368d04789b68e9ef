/*
 * Chart points per period with actual and total counts as strings, returned in a WCF response
 * list.
 */
using WELRETRO.Shared.Models.Common;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Response.ZalreRo
{
    public class ChartData
    {
        public string Period { get; set; }
        public string ActualCount { get; set; }
        public string TotalCount { get; set; }
    }

    public class ChartResponse : WCFBaseResponse
    {
        public List<ChartData> ResponseObjectList { get; set; }
    }
}
