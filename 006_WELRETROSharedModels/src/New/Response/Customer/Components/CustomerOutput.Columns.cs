/*
 * Declares the mapped properties of the partial CustomerOutput class: each Names attribute gives
 * the source name for a property, for example customer_no_short for customerNoShort and
 * location_name for locName.
 */
using WELRETRO.Shared.Models.New.Response.Common;

namespace WELRETRO.Shared.Models.New.Response.Customer.Components
{
    public partial class CustomerOutput
    {
        [Names(Values = new string[] { "customer_name" })]
        public string customerName { get; set; }
        [Names(Values = new string[] { "customer_no" })]
        public string customerNo { get; set; }
        [Names(Values = new string[] { "customer_no_short" })]
        public string customerNoShort { get; set; }
        [Names(Values = new string[] { "last_used_date" })]
        public string lastUsedDate { get; set; }
        /// <summary>
        /// The tag value differs from the property's own spelling, so this property matches
        /// contacName.
        /// </summary>
        [Names(Values = new string[] { "contacName" })]//Names are further assigned because datareader names and converted object names still differ
        public string contactName { get; set; }
        [Names(Values = new string[] { "vendor_id" })]
        public string VendorId { get; set; }
        [Names(Values = new string[] { "email" })]
        public string email { get; set; }
        [Names(Values = new string[] { "corp_code" })]
        public string corpCode { get; set; }
        [Names(Values = new string[] { "loc_code" })]
        public string locCode { get; set; }
        [Names(Values = new string[] { "location_name" })]
        public string locName { get; set; }

        [Names(Values = new string[] { "user_type_name" })]
        public string userTypeName { get; set; }

        [Names(Values = new string[] { "invoice_type_ind" })]
        public string invoice_type_ind { get; set; }

        [Names(Values = new string[] { "send_invoice_to_id" })]
        public string send_invoice_to_id { get; set; }
        [Names(Values = new string[] { "send_invoice_to_cc1_id" })]
        public string send_invoice_to_cc1_id { get; set; }
        [Names(Values = new string[] { "send_invoice_to_cc2_id" })]
        public string send_invoice_to_cc2_id { get; set; }
    }
}
