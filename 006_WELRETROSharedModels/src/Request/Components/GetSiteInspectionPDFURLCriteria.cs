/*
 * Criteria that hold only the file name of a site inspection PDF.
 */
namespace WELRETRO.Shared.Models.Request.Components
{
    public class GetSiteInspectionPDFURLCriteria
    {
        public string FileName { get; set; }
    }
}
