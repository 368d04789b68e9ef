/*
 * Holds a location state with two minimum wage amounts and an ExpModRate, all as strings that
 * callers must parse before any arithmetic.
 */
using WELRETRO.Shared.Models.Request;
using WELRETRO.Shared.Models.Response;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class ExpMod
    {
        public string LocationState { get; set; }
        public string FedMinWageAmt { get; set; }
        public string StateMinWageAmt { get; set; }
        public string ExpModRate { get; set; }
    }
}
