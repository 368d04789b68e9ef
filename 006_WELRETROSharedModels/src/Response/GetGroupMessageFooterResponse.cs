/*
 * Extends BaseResponse with one GroupMessageFooterDetails object; with no XML attribute it
 * serializes under its property name.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response
{
    public class GetGroupMessageFooterResponse : BaseResponse
    {
        public GroupMessageFooterDetails GroupMessageFooter { get; set; }
    }
}
