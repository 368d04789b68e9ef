/*
 * Adds one ExternalApiId, held as a string here though the CRM contact and job requests hold it as
 * an int.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.New.Request.ZalreRo
{
    public class GetCrmMappingsRequest : WCFBaseRequest
    {
        public string ExternalApiId { get; set; }
    }
}
