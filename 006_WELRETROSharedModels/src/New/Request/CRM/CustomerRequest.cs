/*
 * Request shape for a CRM customer record: endpoint and credential strings, the raw JSON body,
 * organisation codes, name, physical address, phone and marketing or industry labels. It has no
 * base class and no custom-field list, unlike the contact and job requests.
 */
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Request.CRM
{
    public class CustomerRequest
    {
        public string JsonData { get; set; }
        public string APIPassword { get; set; }
        public string BaseURL { get; set; }

        public int CustomerNoFieldId { get; set; }
        public int VendorId { get; set; }
        public int CorpCode { get; set; }
        public int LocCode { get; set; }
        public string CustomerNo { get; set; }
        public string CustomerName { get; set; }
        public string WorkersCompCode { get; set; }
        public string PhysicalAddress1 { get; set; }
        public string PhysicalAddress2 { get; set; }
        public string PhysicalCity { get; set; }
        public string PhysicalState { get; set; }
        public string PhysicalPostalCode { get; set; }
        public string CreationDate { get; set; }
        public string Website { get; set; }
        public string PhoneNo { get; set; }

        public string MarketingSourceId { get; set; }
        public string MarketingSource { get; set; }

        public string IndustryCategoryId { get; set; }
        public string IndustryCategoryName { get; set; }

        /// <summary>
        /// Initialised to an empty list, so a new request reports no changed fields until names are
        /// added.
        /// </summary>
        public List<string> UpdatedFields { get; set; } = new List<string>();
    }
}
