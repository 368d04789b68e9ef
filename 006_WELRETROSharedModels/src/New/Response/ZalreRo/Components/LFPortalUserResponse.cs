/*
 * Portal user row: corporation and location names, entity number raw and formatted, entity name
 * and last-used date. It then holds the contact's id, name, title, phone numbers, email, status
 * and inactive reason.
 */
namespace WELRETRO.Shared.Models.New.Response.ZalreRo.Components
{
    public class LFPortalUserResponse
    {
        public string CorporationName { get; set; }
        public string LocationName { get; set; }
        public string EntityNo { get; set; }
        public string FormatEntityNo { get; set; }
        public string EntityName { get; set; }
        public string LastUsedDate { get; set; }
        public string CustomerContactId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Title { get; set; }
        public string HomePhone { get; set; }
        public string CellPhone { get; set; }
        public string TextoCell { get; set; }
        public string Email { get; set; }
        public string Status { get; set; }
        public string InactiveReason { get; set; }
    }
}
