/*
 * Holds a street address, city, state and postal code, all strings.
 */
namespace WELRETRO.Shared.Models.New.Request.ZalreRo
{
    public class GetAddressInfoRequest
    {
        public string address { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string postalcode { get; set; }
    }
}
