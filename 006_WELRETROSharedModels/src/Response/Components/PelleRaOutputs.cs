/*
 * Defines one endpoint setting (address, API user name and password, timezone name) and a wrapper
 * that holds a list of these settings.
 */
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class PelleRaOutput
    {
        public string EndPoint { get; set; }
        public string ApiUserName { get; set; }
        public string ApiUserPassword { get; set; }
        public string TimezoneName { get; set; }
    }

    public class PelleRaOutputs
    {
        /// <summary>
        /// Starts as null until it is assigned.
        /// </summary>
        public List<PelleRaOutput> _PelleRaOutputs { get; set; }
    }
}
