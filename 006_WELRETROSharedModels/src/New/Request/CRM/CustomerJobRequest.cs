/*
 * Request shape for a customer job in the CRM, carrying endpoint and credential strings, the raw
 * JSON body, job address and stage fields, and organisation codes, with no behaviour of its own.
 * Like CustomerContactRequest it both inherits one CRMCustomField and holds a list of them, plus a
 * string dictionary of fields.
 */
using WELRETRO.Shared.Models.New.Request.Common;
using System;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Request.CRM
{
    public class CustomerJobRequest : CRMCustomField
    {
        public string Type { get; set; }
        public string JsonData { get; set; }
        public string APIPassword { get; set; }
        public string BaseURL { get; set; }

        public int CustomerJobId { get; set; }
        public string CustomerNo { get; set; }

        public string LastServiceDate { get; set; }
        public string LastServiceLocation { get; set; }
        public string CreationDate { get; set; }

        public string IsActive { get; set; }

        public string JobName { get; set; }
        public string JobDescription { get; set; }

        public string JobAddress1 { get; set; }
        public string JobAddress2 { get; set; }
        public string JobCity { get; set; }
        public string JobState { get; set; }
        public string JobZip { get; set; }

        public int CorpCode { get; set; }
        public int LocCode { get; set; }
        public int CustomerOrgId { get; set; }

        /// <summary>
        /// Rates are decimal, so money values keep exact base-ten digits, while dates and the
        /// active flag above stay strings.
        /// </summary>
        public decimal BillRateAmount { get; set; }
        public decimal PayRateAmount { get; set; }

        public int ContactId { get; set; }
        public int StageId { get; set; }

        public int VendorAccountId { get; set; }

        public string WorkersCompCode { get; set; }
        public Dictionary<String, String> Fields { get; set; }
        public List<CRMCustomField> CRMCustomField { get; set; }
        public int ExternalApiId { get; set; }
        /// <summary>
        /// Starts as an empty list on construction, so callers can add names without a null check
        /// unless something assigns null.
        /// </summary>
        public List<string> UpdatedFields { get; set; } = new List<string>();
    }
}
