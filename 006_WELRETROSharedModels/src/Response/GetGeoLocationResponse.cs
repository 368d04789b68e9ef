/*
 * Extends BaseResponse with address parts kept as strings: a formatted address, city, state name
 * and abbreviation, and postal code.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.Response
{
    public class GetGeoLocationResponse : BaseResponse
    {
        public string FormattedAddress { get; set; }
        public string City { get; set; }
        public string StateAbreviation { get; set; }
        public string State { get; set; }
        public string PostalCode { get; set; }
    }
}
