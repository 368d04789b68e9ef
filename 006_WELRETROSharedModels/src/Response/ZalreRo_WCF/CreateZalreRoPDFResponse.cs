/*
 * Stands apart from BaseResponse, reporting its own ServiceStatus code, an error message and the
 * PDF file name with path.
 */
using WELRETRO.Shared.Models.Common.Components;

namespace WELRETRO.Shared.Models.Response.ZalreRo_WCF
{
    public class CreateZalreRoPDFResponse
    {
        public ServiceStatus ResponseCode { get; set; }
        public string ErrorMessage { get; set; }
        public string PDFFileNameWithPath { get; set; }
    }
}
