/*
 * Plain request model for a note on a customer job: endpoint, credential and JSON strings plus the
 * job id, note id and note text.
 */
namespace WELRETRO.Shared.Models.New.Request.CRM
{
    public class CustomerJobNotesRequest
    {
        public string Type { get; set; }
        public string JsonData { get; set; }
        public string APIPassword { get; set; }
        public string BaseURL { get; set; }
        public int CustomerJobId { get; set; }
        public string NoteText { get; set; }
        public int NoteId { get; set; }
    }
}
