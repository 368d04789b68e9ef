/*
 * Wraps a single string property that holds a site inspection PDF link.
 */
namespace WELRETRO.Shared.Models.Response.Components
{
    public class SiteInspectionPDFURL
    {
        public string PDF_URL { get; set; }
    }
}
