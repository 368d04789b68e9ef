/*
 * Extends BaseResponse with one InsertBusinessRuleOverrideOutput object, exposed as
 * BusinessRuleOverrideInfo, as its only payload.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Response.Components;

namespace WELRETRO.Shared.Models.Response
{
    public class InsertBusinessRuleOverrideResponse : BaseResponse
    {
        public InsertBusinessRuleOverrideOutput BusinessRuleOverrideInfo { get; set; }
    }
}
