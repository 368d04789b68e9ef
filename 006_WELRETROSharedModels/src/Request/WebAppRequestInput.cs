/*
 * ValidationRequest credential and location fields plus one WebAccessId string.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class WebAppRequestInput : ValidationRequest
    {
        public string WebAccessId { get; set; }
    }
}
