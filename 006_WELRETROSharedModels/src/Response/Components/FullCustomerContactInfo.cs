/*
 * Extends CustomerContactInfo, so CustomerContactId comes from the base class. It adds the
 * contact's name, title, phones, email, customer number, corp and location codes, and several
 * indicator strings.
 */
using WELRETRO.Shared.Models.Request;
using WELRETRO.Shared.Models.Response;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class FullCustomerContactInfo : CustomerContactInfo
    {
        /// <summary>
        /// CustomerContactIdFormat is stored beside the inherited id and is never computed from it.
        /// </summary>
        public string CustomerContactIdFormat { get; set; }

        public string CustomerNo { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Title { get; set; }

        public string CustomerWorkPhone { get; set; }

        public string ContactWorkPhone { get; set; }

        public string ContactWorkPhoneExt { get; set; }

        public string MobilePhone { get; set; }

        public string Email { get; set; }

        public string CorpCode { get; set; }

        public string LocCode { get; set; }

        public string IncludeinARReport { get; set; }

        public string ActiveIndicator { get; set; }

        public string SalesContact { get; set; }

        public string AccountsPayableContact { get; set; }
    }
}
