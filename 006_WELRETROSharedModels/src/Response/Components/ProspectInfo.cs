/*
 * Holds one prospect's corporation, location, customer identity, contact, address and status
 * fields as strings. It is a fuller set than ProspectDetails and shares CustomerNo, CustomerName,
 * LocationName and CODCustomer with it.
 */
using WELRETRO.Shared.Models.Common.Components;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class ProspectInfo
    {
        public string CorpCode { get; set; }

        public string LocCode { get; set; }
        public string CorporationName { get; set; }

        public string LocationName { get; set; }

        /// <summary>
        /// CustomerNo and CustomerNoString are both strings, and nothing here keeps them in step.
        /// </summary>
        public string CustomerNo { get; set; }
        public string CustomerNoString { get; set; }
        public string CustomerName { get; set; }

        public string Phone { get; set; }

        public string Address1 { get; set; }

        public string City { get; set; }

        public string State { get; set; }

        public string PostalCode { get; set; }

        public string MarketingSourceId { get; set; }

        public string ActiveIndicator { get; set; }
        
        public string WCC { get; set; }

        public string CustomerEmail { get; set; }

        public string CreationDate { get; set; }

        public string CODCustomer { get; set; }
    }
}
