/*
 * Holds a WorkersCompCode with its description and its rate percent in raw and formatted string
 * forms.
 */
using WELRETRO.Shared.Models.Common.Components;
using Newtonsoft.Json;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class WorkersCompCodesOutput
    {
        public string WorkersCompCode { get; set; }

        public string WorkersCompDesc { get; set; }

        public string WorkersCompRatePct { get; set; }

        public string FormatWorkersCompRatePct { get; set; }
    }
}
