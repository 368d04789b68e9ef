/*
 * Returns a public key and a temporary private key as strings on top of BaseResponse.
 */
using WELRETRO.Shared.Models.New.Response.Common;

namespace WELRETRO.Shared.Models.New.Response.Customer
{
    public class ProcessPaymentAPIKeyResponse : BaseResponse
    {
        public string PublicKey { get; set; }
        public string TempPrivateKey { get; set; }
    }
}
