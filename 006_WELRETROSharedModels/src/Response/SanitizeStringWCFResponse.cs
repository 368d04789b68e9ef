/*
 * SanitizeStringResponse holds sanitized text plus an indicator string, and the WCFBaseResponse
 * subclass returns a list of them in ResponseObjectList.
 */
using System.Collections.Generic;
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.Response
{
    public class SanitizeStringResponse
    {
        public string SanitizedText { get; set; }
        public string Indicator { get; set; }
    }

    public class SanitizeStringWCFResponse : WCFBaseResponse
    {
        public List<SanitizeStringResponse> ResponseObjectList { get; set; }
    }
}
