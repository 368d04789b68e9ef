/*
 * Returns the sync result as a plain list of strings inside WCFBaseResponse.
 */
using WELRETRO.Shared.Models.Common;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.New.Response.Mobile
{
    public class SyncSiteInspectioninZalreRoResponse : WCFBaseResponse
    {
        public List<string> ResponseObjectList { get; set; }
    }
}
