/*
 * Extends LoginCredentials with a caller value, corp and location codes and an AdditionalCriteria
 * string array, which stays null unless a caller sets it.
 */
using WELRETRO.Shared.Models.Common.Components;
using WELRETRO.Shared.Models.Request.ZalreRo_WCF;

namespace WELRETRO.Shared.Models.Request.ZalreRo_WCF
{
    public class LoadDropdownRequest : LoginCredentials
    {
        public string Caller { get; set; }
        public string CorpCode { get; set; }
        public string LocCode { get; set; }
        public string[] AdditionalCriteria { get; set; }
    }
}
