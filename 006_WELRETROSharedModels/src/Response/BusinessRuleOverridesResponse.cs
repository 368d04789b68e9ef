/*
 * Extends BaseResponse with BusinessRuleOverridesOutput items, and XmlElement makes each one a
 * repeated BusinessRuleOverrideInfo element directly under the response, not inside a wrapper.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;
using System.Xml.Serialization;

namespace WELRETRO.Shared.Models.Response
{
    public class BusinessRuleOverridesResponse : BaseResponse
    {
        [XmlElement("BusinessRuleOverrideInfo")]
        public BusinessRuleOverridesOutput[] BusinessRuleOverrideInfo { get; set; }
    }
}
