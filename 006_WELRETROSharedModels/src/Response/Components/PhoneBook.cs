/*
 * Holds one phone book row that combines corporation, location and staff contact details, all as
 * strings. It matches PhoneBookDetail field for field except for the location address, city and
 * postal code.
 */
using WELRETRO.Shared.Models.Common.Components;
using Newtonsoft.Json;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class PhoneBook
    {
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
        public string CorpName { get; set; }
        public string LocName { get; set; }
        public string LocPhone { get; set; }
        public string LocEmail { get; set; }
        /// <summary>
        /// LocAddress1, LocAddress2, LocCity and LocPostalCode are the only fields absent from
        /// PhoneBookDetail, so copying a row between the two drops them.
        /// </summary>
        public string LocAddress1 { get; set; }
        public string LocAddress2 { get; set; }
        public string LocCity { get; set; }
        public string LocState { get; set; }
        public string LocPostalCode { get; set; }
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
