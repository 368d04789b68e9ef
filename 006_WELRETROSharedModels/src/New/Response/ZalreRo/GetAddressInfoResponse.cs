/*
 * Address text and a lat/long string, carried on the XML-based BaseResponse from the Common
 * namespace.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.New.Response.ZalreRo
{
    public class GetAddressInfoResponse : BaseResponse
    {
        public string Address { get; set; }
        public string LatLong { get; set; }
    }
}
