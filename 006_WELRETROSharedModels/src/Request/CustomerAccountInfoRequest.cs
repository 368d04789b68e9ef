/*
 * BaseRequest fields plus an AccountInfoCriteria payload, null until a caller sets it.
 */
using WELRETRO.Shared.Models.Request.Components;
using WELRETRO.Shared.Models.Common;

namespace WELRETRO.Shared.Models.Request
{
    public class CustomerAccountInfoRequest : BaseRequest
    {
        public AccountInfoCriteria WebServicesCriteria { get; set; }
    }
}
