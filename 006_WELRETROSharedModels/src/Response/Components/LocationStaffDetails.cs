/*
 * Holds one staff member's record as strings: corp and location, staff ids and name,
 * AccountPassword, office type, device key and state, plus message and two-button fields.
 */
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response.Components
{
    public class LocationStaffDetails
    {
        public string CorpLocCode { get; set; }
        public string CorporationName { get; set; }
        public string LocationName { get; set; }
        public string LocationStaffId { get; set; }
        public string LocationStaffVisualId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string AccountPassword { get; set; }
        public string OfficeTypeInd { get; set; }
        public string DeviceKey { get; set; }
        public string StateCode { get; set; }
        /// <summary>
        /// These nine fields match DeviceAuthorizedDetails by name, but the classes share no base
        /// type, so a change to one does not carry over to the other.
        /// </summary>
        public string MessageSeverity { get; set; }
        public string MessageFrequency { get; set; }
        public string Message { get; set; }
        public string Button1Caption { get; set; }
        public string Button1Action { get; set; }
        public string Button1AllowtoLogin { get; set; }
        public string Button2Caption { get; set; }
        public string Button2Action { get; set; }
        public string Button2AllowtoLogin { get; set; }
    }
}
