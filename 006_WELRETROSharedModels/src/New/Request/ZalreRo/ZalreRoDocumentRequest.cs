/*
 * Adds a document indicator and a Base64 file with its extension and name to WCFBaseRequest, using
 * upper-case property names.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.New.Request.ZalreRo
{
    public class ZalreRoDocumentRequest : WCFBaseRequest
    {
        public string DOCUMENT_IND { get; set; }
        public string FILE_BASE64 { get; set; }
        public string FILE_EXT { get; set; }
        public string FILE_NAME { get; set; }
    }
}
