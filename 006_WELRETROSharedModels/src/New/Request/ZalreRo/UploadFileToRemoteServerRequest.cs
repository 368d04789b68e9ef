/*
 * Adds a Base64-encoded file, a server indicator, the remote file name and organisation codes to
 * WCFBaseRequest.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.New.Request.ZalreRo
{
    public class UploadFileToRemoteServerRequest : WCFBaseRequest
    {
        public string Base64File { get; set; }
        public string ServerInd { get; set; }
        public string RemoteFileName { get; set; }
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
    }
}
