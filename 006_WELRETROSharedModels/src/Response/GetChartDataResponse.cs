/*
 * GetChartDataResponse holds two string lists, ColumnList and ColumnValues, and
 * GetChartDataWCFResponse, a WCFBaseResponse subclass, carries a list of them in
 * ResponseObjectList.
 */
using System.Collections.Generic;
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.Response
{
    public class GetChartDataResponse
    {
        public List<string> ColumnList { get; set; }
        public List<string> ColumnValues { get; set; }
    }

    public class GetChartDataWCFResponse : WCFBaseResponse
    {
        public List<GetChartDataResponse> ResponseObjectList { get; set; }
    }
}
