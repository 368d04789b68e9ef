/*
 * WCF response for a quote position update: an electronic form id plus hours submitted and hours
 * imported, all as strings.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.New.Response.ZalreRo
{
    public class UpdateQuotePositionResponse : WCFBaseResponse
    {
        public string ElectronicFormId { get; set; }
        public string HoursSubmitted { get; set; }
        public string HoursImported { get; set; }
    }
}
