/*
 * Request holding only a CorpCode string.
 */
namespace WELRETRO.Shared.Models.New.Request.Portal
{
    public class Geti9ConfigDetailsRequest
    {
        public string CorpCode { get; set; }
    }
}
