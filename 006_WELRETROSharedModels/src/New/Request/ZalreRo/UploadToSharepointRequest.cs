/*
 * Adds a subfolder path and two separate lists, file names and Base64 file contents, to
 * WCFBaseRequest; pairing entries across the lists is left to sender and receiver.
 */
using WELRETRO.Shared.Models.Common;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Request.ZalreRo
{
    public class UploadToSharepointRequest : WCFBaseRequest
    {
        public string SubFolderPath { get; set; }
        public List<string> FileNameList { get; set; }
        public List<string> Base64FileList { get; set; }
    }
}
