/*
 * Adds origin and destination string lists to the ValidationRequest credential fields; both lists
 * start null.
 */
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.Request
{
    public class DistanceMatrixRequest : ValidationRequest
    {
        public List<string> OriginList { get; set; }
        public List<string> DestinationList { get; set; }
    }
}
