/*
 * Extends BaseResponse with one WELRETROAppVersionTracking object under a property of the same
 * name.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response
{
    public class WELRETROAppVersionTrackingResponse : BaseResponse
    {
        public WELRETROAppVersionTracking WELRETROAppVersionTracking { get; set; }
    }
}
