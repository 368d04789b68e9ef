/*
 * Describes one website record: contact details, location, date added, comments, a job opening ID
 * and where its documents are held.
 */
namespace WELRETRO.Shared.Models.New.Response.ZalreRo.Components
{
    public class LFWebsiteRecord
    {
        public string Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string LocationName { get; set; }
        public string DateAdded { get; set; }
        public string Comments { get; set; }
        public string JobOpeningId { get; set; }
        public string DocumentServerURL { get; set; }
        /// <summary>
        /// This is one string, not a list; how several URLs share it is not set by this type.
        /// </summary>
        public string DocumentURLs { get; set; }
    }
}
