/*
 * Request shape for a CRM contact: endpoint and credential strings, the raw JSON body, contact
 * identity and phone fields, and organisation codes, all plain auto-properties with no logic or
 * validation. It both inherits from CRMCustomField, so it carries one CustomFieldId and
 * CustomFieldName of its own, and holds a separate list of further CRMCustomField entries
 * alongside a string dictionary of fields.
 */
using WELRETRO.Shared.Models.New.Request.Common;
using System;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Request.CRM
{
    public class CustomerContactRequest : CRMCustomField
    {
        public string JsonData { get; set; }
        public string APIPassword { get; set; }
        public string BaseURL { get; set; }

        public string CustomerNo { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string CellPhone { get; set; }
        public string PhoneExt { get; set; }
        public string CustomerContactId { get; set; }

        public string LastServiceDate { get; set; }
        public string LastServicedLocation { get; set; }

        public string ContactType { get; set; }
        public string ContactId { get; set; }
        public string Account { get; set; }
        public string Title { get; set; }

        /// <summary>
        /// These int codes and ids default to 0 when not set, so a zero cannot be told apart from
        /// an absent value.
        /// </summary>
        public int CorpCode { get; set; }
        public int LocCode { get; set; }
        public int VendorAccountId { get; set; }
        public int VendorId { get; set; }
        public string ActionType { get; set; }
        public string Fax { get; set; }
        public string ActiveIndicator { get; set; }
        public Dictionary<String, String> Fields { get; set; }
        public List<CRMCustomField> CRMCustomField { get; set; }
        public int ExternalApiId { get; set; }
    }
}
