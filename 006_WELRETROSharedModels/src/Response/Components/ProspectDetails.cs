/*
 * Holds one customer row with number, visual number, name, phone, EIN, status and location; all
 * values are strings.
 */
using WELRETRO.Shared.Models.Common.Components;
using Newtonsoft.Json;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class ProspectDetails
    {
        public string CustomerNo { get; set; }

        public string CustomerVisualNo { get; set; }

        public string CustomerName { get; set; }

        public string Phone1 { get; set; }

        public string EIN { get; set; }

        public string ProspectFlag { get; set; }

        public string StatusInd { get; set; }

        public string LocationName { get; set; }

        public string CODCustomer { get; set; }

        /// <summary>
        /// The Highlight fields and ProspectFlag are text flags, so their meaning depends on the
        /// values the producer writes.
        /// </summary>
        public string HighlightCustomer { get; set; }

        public string HighlightPhoneNo { get; set; }
        
    }
}
