/*
 * Returns portal access rights as a BaseResponse list of pairs, each a security name and an access
 * indicator string.
 */
namespace WELRETRO.Shared.Models.New.Response.Portal
{
    using WELRETRO.Shared.Models.New.Response.Common;
    using System.Collections.Generic;

    public class GetPortalAccessRightsResponse : BaseResponse
    {
        public List<PortalAccessRight> PortalAccessRightsOutput { get; set; }
    }
    public class PortalAccessRight
    {
        public string security_name { get; set; }

        /// <summary>
        /// access_ind is a string indicator, not a bool, so callers must compare its text.
        /// </summary>
        public string access_ind { get; set; }
    }
}
