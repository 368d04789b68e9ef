/*
 * Holds one Processed value, as a string.
 */
namespace WELRETRO.Shared.Models.New.Response.ZalreRo.Components
{
    public class LFWebsiteRecordsProcessedResponse
    {
        public string Processed { get; set; }
    }
}
