/*
 * WCFBaseRequest fields plus a chart query name and a list of parameter values, both null until
 * set.
 */
using WELRETRO.Shared.Models.Common;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.Request
{
    public class GetChartDataRequest : WCFBaseRequest
    {
        public string ChartQueryName { get; set; }
        public List<string> ParameterValueList { get; set; }
       
    }
}
