/*
 * Adds login corp, location and staff ids, a simulate-test-mode flag, an electronic form id and a
 * work order number to WCFBaseRequest, all as strings.
 */
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.New.Request.ZalreRo
{
    public class ElectronicWOHoursRequest : WCFBaseRequest
    {
        public string LoginCorpCode { get; set; }
        public string LoginLocCode { get; set; }
        public string LoginLocationStaffId { get; set; }
        public string SimulateTestMode { get; set; }

        public string ElectronicFormId { get; set; }
        
        public string WorkOrderNo { get; set; }
    }
}
