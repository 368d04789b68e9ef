/*
 * ValidationRequest credential and location fields plus one AccessId string.
 */
namespace WELRETRO.Shared.Models.Request
{
    public class GetGeoLocationDetailsRequest : ValidationRequest
    {
        public string AccessId { get; set; }
    }
}
