/*
 * Pairs an indicator string with a message string, one validation message per instance.
 */
using WELRETRO.Shared.Models.Common.Components;
using Newtonsoft.Json;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class ValidateWorkOrderMessagesOutput
    {
        public string Indicator { get; set; }
        public string Message { get; set; }
    }
}
