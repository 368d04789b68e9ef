/*
 * Describes one customer contact entirely as strings: location codes, identifiers, names, phone
 * numbers, email, title, radio number and portal user type.
 */
namespace WELRETRO.Shared.Models.New.Request.Customer.Components
{
    public class CustomerContactsCriteria
    {
        public string corpCode { get; set; }

        public string locCode { get; set; }

        public string customerContactId { get; set; }

        public string customerNo { get; set; }

        public string firstName { get; set; }

        public string lastName { get; set; }

        public string phone { get; set; }

        public string fax { get; set; }

        public string mobilePhone { get; set; }

        public string email { get; set; }

        /// <summary>
        /// Text rather than bool, so any active check is a string comparison done by the reader;
        /// the same holds for textToCell.
        /// </summary>
        public string activeIndicator { get; set; }

        public string pager { get; set; }

        public string title { get; set; }

        public string phoneExtension { get; set; }

        public string textToCell { get; set; }

        public string radioNumber { get; set; }

        public string portalUserTypeId { get; set; }
    }
}
