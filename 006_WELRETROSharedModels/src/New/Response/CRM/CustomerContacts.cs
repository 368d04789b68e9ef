/*
 * Holds one customer contact's name, title, phone, fax, cell phone, email and extension, linked to
 * a customer number. Every field is a string, including the active indicator, except the two
 * integer company and location codes.
 */
namespace WELRETRO.Shared.Models.New.Response.CRM
{
    public class CustomerContacts
    {
        public string CustomerContactId { get; set; }
        public string CustomerNo { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Title { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string CellPhone { get; set; }
        public string Email { get; set; }
        public string PhoneExt { get; set; }
        public int CorpCode { get; set; }
        public int LocCode { get; set; }
        public string ActiveIndicator { get; set; }
    }
}
