/*
 * Holds a BusinessRuleOverridesCriteria as WebServicesCriteria on top of the BaseRequest fields; a
 * fresh instance carries no criteria.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;
using Newtonsoft.Json;

namespace WELRETRO.Shared.Models.Request
{
    public class BusinessRuleOverridesRequest : BaseRequest
    {
        public BusinessRuleOverridesCriteria WebServicesCriteria { get; set; }
    }
}
