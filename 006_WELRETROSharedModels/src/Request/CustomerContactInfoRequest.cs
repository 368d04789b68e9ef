/*
 * Pairs the BaseRequest fields with a CustomerContactInfoCriteria payload that stays null unless
 * assigned.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.Request.Components;

namespace WELRETRO.Shared.Models.Request
{
    public class CustomerContactInfoRequest : BaseRequest
    {
        public CustomerContactInfoCriteria WebServicesCriteria { get; set; }

    }
}
