/*
 * Holds a WorkerCompCode with its description, its rate as both value and text, a corporation
 * enforcement indicator and a validation message, all as strings.
 */
using WELRETRO.Shared.Models.Common.Components;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class WCCDetails
    {
        public string WorkerCompCode { get; set; }

        public string WorkerCompDesc { get; set; }

        public string WorkerCompRateValue { get; set; }

        public string WorkerCompRateText {get;set;}
        
        public string CorpWCCEnforcementInd { get; set; }
        
        public string ValidationMsg {get;set;}
    }
}
