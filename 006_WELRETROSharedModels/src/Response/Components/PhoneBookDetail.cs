/*
 * Holds a phone book row without the location street address, city or postal code; its seventeen
 * string fields have the same names as in PhoneBook.
 */
using WELRETRO.Shared.Models.Common.Components;
using Newtonsoft.Json;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class PhoneBookDetail
    {
        /// <summary>
        /// Because the names are shared, a PhoneBook can be copied in by matching property names;
        /// its four address fields have no place here.
        /// </summary>
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
        public string CorpName { get; set; }
        public string LocName { get; set; }
        public string LocPhone { get; set; }
        public string LocEmail { get; set; }
        public string LocState { get; set; }
        public string LocationStaffId { get; set; }
        public string LocationStaffVisualId { get; set; }
        public string StaffName { get; set; }
        public string StaffTitle { get; set; }
        public string StaffMobilePhone { get; set; }
        public string StaffHomePhone { get; set; }
        public string StaffWorkPhone { get; set; }
        public string StaffWorkPhoneExt { get; set; }
        public string StaffEmail { get; set; }
        public string StaffState { get; set; }
    }
}
