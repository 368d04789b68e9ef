/*
 * Returns upload results in WCFBaseResponse; each nested UploadToSharepointDetails pairs a
 * FileName with a SharepointFile string.
 */
using WELRETRO.Shared.Models.Common;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Response.ZalreRo
{
    public class UploadToSharepointResponse : WCFBaseResponse
    {
        public List<UploadToSharepointDetails> ResponseObjectList { get; set; }

        public class UploadToSharepointDetails
        {
            public string FileName { get; set; }
            public string SharepointFile { get; set; }
        }
    }
}
