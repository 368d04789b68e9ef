/*
 * Mirrors a location record using snake_case property names, covering codes, name, active flag,
 * mailing and physical addresses, phones, fax, email and coordinates. Every property is a string,
 * including the codes and the last-used date, so no numeric or date parsing happens here.
 */
namespace WELRETRO.Shared.Models.New.Response.Customer.Components
{
    public class LocationInfoOutput
    {
        public string corp_code { get; set; }
        public string loc_code { get; set; }
        public string branch_code { get; set; }
        public string location_name { get; set; }
        public string active_indicator { get; set; }
        public string mail_address_1 { get; set; }
        public string mail_address_2 { get; set; }
        public string mail_state { get; set; }
        public string mail_zip { get; set; }
        public string physical_address_1 { get; set; }
        public string physical_address_2 { get; set; }
        public string physical_city { get; set; }
        public string last_date_used { get; set; }
        public string physical_state { get; set; }
        public string mail_zip4 { get; set; }
        public string physical_zip { get; set; }
        public string phone_1 { get; set; }
        public string phone_2 { get; set; }
        public string fax_1 { get; set; }
        public string physical_zip4 { get; set; }
        public string email_address { get; set; }
        /// <summary>
        /// Latitude and longitude stay strings, so a caller that needs numbers must parse them.
        /// </summary>
        public string latitude { get; set; }
        public string longitude { get; set; }
    }
}
