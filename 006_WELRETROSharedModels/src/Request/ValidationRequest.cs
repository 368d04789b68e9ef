/*
 * Adds user credentials, a UserIndicator, corp and location codes and a record type to
 * BaseRequest; DistanceMatrixRequest, GetGeoLocationDetailsRequest and WebAppRequestInput build on
 * it.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.Request
{
    public class ValidationRequest : BaseRequest
    {
        public UserIndicator UserIndicator { get; set; }

        public string UserId { get; set; }

        public string Password { get; set; }

        public string CorpCode { get; set; }
        public string LocCode { get; set; }
        public string RecordTypeInd { get; set; }
    }
}
