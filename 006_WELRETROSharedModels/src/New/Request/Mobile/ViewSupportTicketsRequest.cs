/*
 * Adds the support ticket criteria to BaseRequest under WebServicesCriteria.
 */
using WELRETRO.Shared.Models.Common;
using WELRETRO.Shared.Models.New.Request.Mobile.Components;

namespace WELRETRO.Shared.Models.New.Request.Mobile
{
    public class ViewSupportTicketsRequest: BaseRequest
    {
        public ViewSupportTicketsCriteria WebServicesCriteria { get; set; }
    }
}
