/*
 * A standalone input with no base class, so it carries only its own strings and list and none of
 * the BaseRequest fields.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;
using System.Collections.Generic;

namespace WELRETRO.Shared.Models.Request
{
    public class CreateWebAppRequestInput
    {
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
        public string CallerInd { get; set; }
        public string LocationStaffId { get; set; }
        public string AdditionalInfo1 { get; set; }
        public string AdditionalInfo2 { get; set; }
        public string AdditionalInfo3 { get; set; }
        /// <summary>
        /// Held as a string rather than a number, so readers must parse it.
        /// </summary>
        public string WebAppKeyLength { get; set; }
        public List<string> TestListInput { get; set; }
    }
}
