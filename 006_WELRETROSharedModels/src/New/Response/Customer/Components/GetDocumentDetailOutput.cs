/*
 * Carries the URL string for a single document in a document detail lookup.
 */
namespace WELRETRO.Shared.Models.New.Response.Customer.Components
{
    public class GetDocumentDetailOutput
    {
        public string DocumentURL { get; set; }
    }
}
